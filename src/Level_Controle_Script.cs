/*
 * Runs a paged level-select menu: on start it shows the first of nine page images, freezes game
 * time and asks the object named Interstitial to show an ad. Right and Left move one page at a
 * time between 1 and 9, hiding the current image and showing its neighbour, with page recording
 * which one is up. Each level button sets the camera's skybox to its matching material, hides that
 * level's page, restores normal time speed and asks for another ad.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level_Controle_Script : MonoBehaviour {
	public Image page1;
	public Image page2;
	public Image page3;
	public Image page4;
	public Image page5;
	public Image page6;
	public Image page7;
	public Image page8;
	public Image page9;
	public Material skybox_1;
	public Material skybox_2;
	public Material skybox_3;	
	public Material skybox_4;
	public Material skybox_5;
	public Material skybox_6;
	public Material skybox_7;
	public Material skybox_8;
	public Material skybox_9;
	/// <summary>
	/// Index of the page image now shown, kept in step with the active images by Right and Left;
	/// the level buttons leave it unchanged.
	/// </summary>
	public int page = 1;
	public bool locke = true;
	Skybox skybox;
	// Use this for initialization
	void Start () {
		// Page 1 shows and pages 2 to 9 hide, whatever active state the scene gives them.
		page1.gameObject.SetActive(true);
		page2.gameObject.SetActive(false);
		page3.gameObject.SetActive(false);
		page4.gameObject.SetActive(false);
		page5.gameObject.SetActive(false);
		page6.gameObject.SetActive(false);
		page7.gameObject.SetActive(false);
		page8.gameObject.SetActive(false);
		page9.gameObject.SetActive(false);
		// Needs a Skybox component on this same object, because every level button writes its
		// material through this reference.
		skybox = GetComponent<Skybox>();
		// A time scale of 0 holds time-scaled play while the menu is up; any level button sets it
		// back to 1.
		Time.timeScale = 0;
		// Needs an active object named Interstitial in the scene, since Find returns null
		// otherwise and the SendMessage call would then throw.
		GameObject.Find ("Interstitial").SendMessage("showad");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Example: with page 1 showing, this sets skybox_1, hides page1 and restarts time, while the
	/// page field stays at 1.
	/// </summary>
	public void Level_1_Button(){
		skybox.material = skybox_1;
		page1.gameObject.SetActive(false);
		Time.timeScale = 1;
		GameObject.Find ("Interstitial").SendMessage("showad");
	}
	public void Level_2_Button(){
		skybox.material = skybox_2;
		page2.gameObject.SetActive(false);
		Time.timeScale = 1;
		GameObject.Find ("Interstitial").SendMessage("showad");
	}
	public void Level_3_Button(){
		skybox.material = skybox_3;
		page3.gameObject.SetActive(false);
		Time.timeScale = 1;
		GameObject.Find ("Interstitial").SendMessage("showad");
	}
	public void Level_4_Button(){
		skybox.material = skybox_4;
		page4.gameObject.SetActive(false);
		Time.timeScale = 1;
		GameObject.Find ("Interstitial").SendMessage("showad");
	}
	public void Level_5_Button(){
		skybox.material = skybox_5;
		page5.gameObject.SetActive(false);
		Time.timeScale = 1;
		GameObject.Find ("Interstitial").SendMessage("showad");
	}
	public void Level_6_Button(){
		skybox.material = skybox_6;
		page6.gameObject.SetActive(false);
		Time.timeScale = 1;
		GameObject.Find ("Interstitial").SendMessage("showad");
	}
	public void Level_7_Button(){
		skybox.material = skybox_7;
		page7.gameObject.SetActive(false);
		Time.timeScale = 1;
		GameObject.Find ("Interstitial").SendMessage("showad");
	}
	public void Level_8_Button(){
		skybox.material = skybox_8;
		page8.gameObject.SetActive(false);
		Time.timeScale = 1;
		GameObject.Find ("Interstitial").SendMessage("showad");
	}
	public void Level_9_Button(){
		skybox.material = skybox_9;
		page9.gameObject.SetActive(false);
		Time.timeScale = 1;
		GameObject.Find ("Interstitial").SendMessage("showad");
	}
	/// <summary>
	/// Advances one page by hiding the current image and showing the next. At page 9 no branch
	/// matches, so only the log line runs, which makes 9 the upper bound.
	/// </summary>
	public void Right(){
		if (page == 1){
			page1.gameObject.SetActive(false);
			page2.gameObject.SetActive(true);
			page = 2;
		}
		else if (page == 2){
			page2.gameObject.SetActive(false);
			page3.gameObject.SetActive(true);
			page = 3;
		}
		else if (page == 3){
			page3.gameObject.SetActive(false);
			page4.gameObject.SetActive(true);
			page = 4;
		}
		else if (page == 4){
			page4.gameObject.SetActive(false);
			page5.gameObject.SetActive(true);
			page = 5;
		}
		else if (page == 5){
			page5.gameObject.SetActive(false);
			page6.gameObject.SetActive(true);
			page = 6;
		}
		else if (page == 6){
			page6.gameObject.SetActive(false);
			page7.gameObject.SetActive(true);
			page = 7;
		}
		else if (page == 7){
			page7.gameObject.SetActive(false);
			page8.gameObject.SetActive(true);
			page = 8;
		}
		else if (page == 8){
			page8.gameObject.SetActive(false);
			page9.gameObject.SetActive(true);
			page = 9;
		}
		print ("Pressed");
	}
	/// <summary>
	/// Mirror of Right, stepping back one page. At page 1 no branch matches and it only logs, so
	/// the index stays within 1 to 9.
	/// </summary>
	public void Left(){
        if (page == 9){
            page9.gameObject.SetActive(false);
            page8.gameObject.SetActive(true);
			page = 8;
		}
        else if (page == 8){
            page8.gameObject.SetActive(false);
            page7.gameObject.SetActive(true);
			page = 7;
		}
		else if (page == 7){
			page7.gameObject.SetActive(false);
			page6.gameObject.SetActive(true);
			page = 6;
		}
		else if (page == 6){
			page6.gameObject.SetActive(false);
			page5.gameObject.SetActive(true);
			page = 5;
		}
		else if (page == 5){
			page5.gameObject.SetActive(false);
			page4.gameObject.SetActive(true);
			page = 4;
		}
		else if (page == 4){
			page4.gameObject.SetActive(false);
			page3.gameObject.SetActive(true);
			page = 3;
		}
		else if (page == 3){
			page3.gameObject.SetActive(false);
			page2.gameObject.SetActive(true);
			page = 2;
		}
		else if (page == 2){
			page2.gameObject.SetActive(false);
			page1.gameObject.SetActive(true);
			page = 1;
		}
		print ("Pressed");
	}
}
