/*
 * Makes homebtn act as a touch button: pressed look while held, then a sound and scene 0 on
 * release.
 */
using UnityEngine;

public class AboutAction : MonoBehaviour {
	public GUITexture homebtn;
	public Texture homepress;
	public AudioSource btnfxpres;

	// Update is called once per frame
	void Update () {

		foreach(Touch t in Input.touches){
			if(homebtn.HitTest(t.position) && t.phase == TouchPhase.Ended){
				// Plays the clip from btnfxpres through this object's own audio source.
				audio.PlayOneShot(btnfxpres.clip);
				Application.LoadLevel(0);
			}else if (homebtn.HitTest(t.position) && t.phase != TouchPhase.Ended){
				homebtn.texture = homepress;
			}
		}

	}
}
