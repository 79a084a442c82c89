/*
 * When a touch ends over salir or salirlogo, loads scene 0; no pressed texture or sound is shown
 * here.
 */
using UnityEngine;

public class instruc3 : MonoBehaviour {
	public GUITexture salir, salirlogo;
	
	// Update is called once per frame
	void Update () {
		
		foreach(Touch t in Input.touches){
			
			if(salir.HitTest(t.position) && t.phase == TouchPhase.Ended){
				Application.LoadLevel(0);
			}else if(salirlogo.HitTest(t.position) && t.phase == TouchPhase.Ended){
				Application.LoadLevel(0);
			}
			
		}
	}
}
