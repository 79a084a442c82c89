/*
 * Handles a screen with a home button and a popup toggle: popUP starts hidden, shows when a touch
 * on popupbtn begins and hides when it ends.
 */
using UnityEngine;

public class popupRedes : MonoBehaviour {
	public GUITexture homebtn, popupbtn, popUP;
	public Texture homepress, popuppress, popupNormal;
	public AudioSource btnfxpres;

	// Use this for initialization
	void Start () {
		// Hidden until a touch on popupbtn begins.
		popUP.gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
		foreach(Touch t in Input.touches){
			if(homebtn.HitTest(t.position) && t.phase == TouchPhase.Ended){
				audio.PlayOneShot(btnfxpres.clip);
				Application.LoadLevel(0);
			}else if (homebtn.HitTest(t.position) && t.phase != TouchPhase.Ended){
				homebtn.texture = homepress;
			
			//POPUP OPEN
			}else if(popupbtn.HitTest(t.position) && t.phase == TouchPhase.Began){
				audio.PlayOneShot(btnfxpres.clip);
				popUP.gameObject.SetActive(true);
				popupbtn.texture = popuppress;
			//POPUP CLOSE
			}else if(popupbtn.HitTest(t.position) && t.phase == TouchPhase.Ended){
				popUP.gameObject.SetActive(false);
				popupbtn.texture = popupNormal;
			}
		}

	}
}
