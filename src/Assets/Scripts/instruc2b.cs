/*
 * When a touch ends over cont or contlogo, loads scene 5; touches in other phases are ignored.
 */
using UnityEngine;

public class instruc2b : MonoBehaviour {
	public GUITexture cont, contlogo;

	// Update is called once per frame
	void Update () {
		
		foreach(Touch t in Input.touches){
			
			if(cont.HitTest(t.position) && t.phase == TouchPhase.Ended){
				Application.LoadLevel(5);
			}else if(contlogo.HitTest(t.position) && t.phase == TouchPhase.Ended){
				Application.LoadLevel(5);
			}
			
		}
	}
}
