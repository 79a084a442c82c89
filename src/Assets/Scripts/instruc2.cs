/*
 * A touch ending over cont or contlogo loads scene 6, so either texture works as the same continue
 * control.
 */
using UnityEngine;

public class instruc2 : MonoBehaviour {
	public GUITexture cont, contlogo;

	// Update is called once per frame
	void Update () {
		
		foreach(Touch t in Input.touches){
			
			if(cont.HitTest(t.position) && t.phase == TouchPhase.Ended){
				Application.LoadLevel(6);
			}else if(contlogo.HitTest(t.position) && t.phase == TouchPhase.Ended){
				Application.LoadLevel(6);
			}
			
		}
	}
}
