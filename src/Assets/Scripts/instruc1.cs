/*
 * When a touch ends over cont or contlogo, loads scene 4, so both textures act as one continue
 * button.
 */
using UnityEngine;

public class instruc1 : MonoBehaviour {
	public GUITexture cont, contlogo;

	// Update is called once per frame
	void Update () {

		foreach(Touch t in Input.touches){
			
			if(cont.HitTest(t.position) && t.phase == TouchPhase.Ended){
				Application.LoadLevel(4);
			}else if(contlogo.HitTest(t.position) && t.phase == TouchPhase.Ended){
				Application.LoadLevel(4);
			}
			
		}
	}
}
