/*
 * Pulses a picture between full and 30% scale every second, and offers button handlers that open
 * fixed store pages or hide this promotion object.
 */
using UnityEngine;

public class CrossPromotion : MonoBehaviour {

	public GameObject Pic;

	bool grow = true;


	void Start(){

		// The first toggle comes after one second and then every second, matching the one-second
		// tween, so the picture keeps growing and shrinking.
		InvokeRepeating ("Anim", 1, 1);

	}

	void Anim(){

		// Flipping before the check means the first call, with grow starting true, shrinks the
		// picture.
		grow = !grow;

		if (grow) {

			iTween.ScaleTo (Pic, iTween.Hash( "scale", Vector3.one , "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 1f));
			} else {

			// The z scale stays at 1, so only width and height pulse.
			iTween.ScaleTo (Pic, iTween.Hash( "scale", new Vector3(0.3f,0.3f,1) , "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 1f));

			}
	}

	// Update is called once per frame
	void Update () {
		

	}

	public void Cross_MainMenu(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.promogame1");
	}

	public void Cross_Store1(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.promogame2&hl=en");
	}

	public void Cross_Store2(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.promogame3&hl=en");
	}

	public void Cross_ingame(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.promogame4");
	}

	public void Cross_rateme(){

		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.promogame5");
	}
	public void CancelPromo()
	{
		this.gameObject.SetActive (false);
	}
}
