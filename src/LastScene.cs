/*
 * A tap here ends the scene. It shows home and restart, hides bar, blinks the stars, clears
 * BackAllowd and deactivates itself, so the tap acts only once.
 */
using UnityEngine;

public class LastScene : MonoBehaviour 
{
	public GameObject home,restart,stars,bar,chartBoostCall, camera;
	private Animator anim;
	// Use this for initialization
	void Start () 
	{
		anim=stars.GetComponent<Animator>();
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Utility.isClicked_2D (this.collider2D))
		{
			chartBoostCall.SetActive (true);
			camera.GetComponent<EscapeScript>().BackAllowd = false;
			home.SetActive(true);
			restart.SetActive(true);
			bar.SetActive (false);
			anim.SetTrigger("Blink");
			gameObject.SetActive (false);
		}
	
	}
}
