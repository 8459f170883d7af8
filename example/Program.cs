// Does the engine's part for the level menu: builds its scene in code, starts Level_Controle_Script
// as Unity would, then presses the buttons named on standard input, one a line.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	// Builds the scene, sets the script's fields by name as loading a scene does, and calls Start.
	public static Level_Controle_Script Load () {
		GameObject menu = new GameObject ("Level_Controle");
		menu.AddComponent<Skybox>();
		Level_Controle_Script script = menu.AddComponent<Level_Controle_Script>();
		new GameObject ("Interstitial").AddComponent<Interstitial>();
		for (int i = 1; i <= 9; i++){
			Set (script, "page" + i, new GameObject ("Page " + i).AddComponent<Image>());
			Set (script, "skybox_" + i, new Material { name = "skybox_" + i });
		}
		menu.SendMessage ("Start");
		return script;
	}

	static void Set (Level_Controle_Script script, string field, object value){
		typeof(Level_Controle_Script).GetField(field).SetValue(script, value);
	}

	// The numbers of the pages that show.
	public static int[] Showing (Level_Controle_Script script){
		return Enumerable.Range(1, 9).Where(i => ((Image)typeof(Level_Controle_Script).GetField("page" + i).GetValue(script)).gameObject.activeSelf).ToArray();
	}

	static void Show (Level_Controle_Script script){
		Material sky = script.GetComponent<Skybox>().material;
		Console.WriteLine ("page " + script.page + ", showing [" + string.Join(", ", Showing(script)) + "], sky " + (sky == null ? "none" : sky.name) + ", timeScale " + Time.timeScale);
	}

	static void Main (){
		Level_Controle_Script script = Load ();
		Show (script);
		string button;
		while ((button = Console.ReadLine()) != null){
			script.gameObject.SendMessage (button.Trim());
			Show (script);
		}
	}
}
