/*
 * Plays a full-screen movie when its collider is tapped, first stopping page 1's animations and
 * audio through the Page_1.Ins instance.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Page_1_TV_Video : MonoBehaviour {

	void OnEnable () {
	}
	

	void OnDisable(){
		StopAnim ();

	}

	void OnMouseDown(){
		Page_1.Ins.StopAllAnims ();
		Page_1.Ins.StopAllAudios ();
	}
	
	void OnMouseUp(){
		PlayAnim ();
	}


	void PlayAnim(){
		// Handheld.PlayFullScreenMovie takes over the screen with black bars and full playback
		// controls.
		Handheld.PlayFullScreenMovie ("PianoPlay_new.mp4", Color.black, FullScreenMovieControlMode.Full);

	}

	void StopAnim(){
	}
}
