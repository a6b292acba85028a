/*
 * Opens a store page chosen by the link string set on the component. It plays the click sound
 * first when sound is enabled and reacts on press, not release.
 */
using UnityEngine;

public class LinkScript : MonoBehaviour {

	public AudioClip audioFile;
	public string link;
	
	void OnMouseDown() {
		if (PlayerPrefs.GetInt ("SoundAnAus")==1) {
			AudioSource.PlayClipAtPoint(audioFile,transform.position);
		} 
		// A link value that matches none of these opens nothing, though the sound still plays.
		if (link=="mypiper") {
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.talvorix.Piper");
		} else if (link=="helpthezombies") {
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.talvorix.helpthezombies");
		} else if (link=="deutschewitze") {
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.talvorix.BubbleysBubbleShooter");
		}
		
	}
}
