// A plain stand-in for the game's interstitial ad: it counts and prints each request and reaches no
// network. An ad service is not rebuilt here.
using UnityEngine;

public class Interstitial : MonoBehaviour {
	public int requests;

	void showad () {
		requests++;
		print ("Interstitial ad requested (" + requests + ")");
	}
}
