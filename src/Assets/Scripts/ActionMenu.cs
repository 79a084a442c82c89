/*
 * Drives the main menu from touch input: Escape quits, and each touch runs down one else-if chain
 * over five textures, so only the first match acts. Three buttons show a pressed texture while
 * held, then play a sound and load a scene on release.
 */
using UnityEngine;

public class ActionMenu : MonoBehaviour {
	public GUITexture instrucbtn, startbtn, aboutbtn, evvorolink, evvoroweblogo;
	public Texture instrucpress, startpress, aboutpress;
	public AudioSource btnfxpres;

	
	// Update is called once per frame
	void Update () {
		if(Input.GetKey (KeyCode.Escape))
			Application.Quit();
		
		
		foreach(Touch t in Input.touches){
			if(instrucbtn.HitTest(t.position) && t.phase == TouchPhase.Ended){
				audio.PlayOneShot(btnfxpres.clip);
				// On release, instrucbtn loads scene 3, startbtn loads scene 2 and aboutbtn loads
				// scene 1.
				Application.LoadLevel(3);
			}else if (instrucbtn.HitTest(t.position) && t.phase != TouchPhase.Ended){
				instrucbtn.texture = instrucpress;
				
			}else if (startbtn.HitTest(t.position) && t.phase != TouchPhase.Ended){
				startbtn.texture = startpress;
				
			}else if(startbtn.HitTest(t.position) && t.phase == TouchPhase.Ended){
				audio.PlayOneShot(btnfxpres.clip);
				Application.LoadLevel(2);
			}else if (aboutbtn.HitTest(t.position) && t.phase != TouchPhase.Ended){
				aboutbtn.texture = aboutpress;
				
			}else if(aboutbtn.HitTest(t.position) && t.phase == TouchPhase.Ended){
				audio.PlayOneShot(btnfxpres.clip);
				Application.LoadLevel(1);
			}else if(evvorolink.HitTest(t.position) && t.phase == TouchPhase.Ended){
				Application.OpenURL("http://www.gamestudio.example");
			}else if(evvoroweblogo.HitTest(t.position) && t.phase == TouchPhase.Ended){
				Application.OpenURL("http://www.gamestudio.example");
			}
		}
	}
}
