/*
 * A spray tool without foam. While grabbed it follows the finger and shows particals and sprayTou,
 * and spraying the water's position activates the water. From the first frame the water is active,
 * round's Animator and collider are enabled and the pose stays at SprayIdle.
 */
using UnityEngine;

public class SprayTreat : MonoBehaviour 
{
	private Vector2 offSet;
	public GameObject SprayEdge;
	public GameObject sprayTou;
	public GameObject particals;
	public GameObject water;
	public GameObject round;
	private bool detected;
	private Vector3 initialPosition;
	private Animator anim;
	// Use this for initialization
	void Start () 
	{
		anim = GetComponent<Animator> ();
		initialPosition = gameObject.transform.position;
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Both bools are cleared every frame, so SprayDance is true only in the release frame.
		anim.SetBool ("SprayIdle", false);
		anim.SetBool ("SprayDance",false);
		if (Utility.isTouched ())
		{
			if(Utility.getTouched_Phase2D(0) == TouchPhase.Began && this.collider2D ==Physics2D.OverlapPoint(Utility.getPositionVector2()))
			{
				offSet = new Vector2(transform.position.x - Utility.getPositionVector2().x, transform.position.y - Utility.getPositionVector2().y);
				detected = true;
			} 
			
			
			if (detected)
			{
				sprayTou.SetActive(true);
				anim.SetBool ("SprayIdle", true);
				transform.position = new Vector3 (Utility.getPositionVector2().x + offSet.x, Utility.getPositionVector2().y + offSet.y ,0.0f);
				// particals stay visible until the touch ends; the release branch below hides
				// them.
				particals.SetActive(true);
			// The water is inactive until sprayed and its collider has no bounds then, so the hit
			// test is on its position.
			if(SprayEdge.collider2D.OverlapPoint(water.transform.position))
				{
					water.SetActive(true);
						if (!audio.isPlaying)
						{
							audio.Play();
						}

				}
				
			}
			
			
			// On release the spray returns to initialPosition and the sound stops, but the water
			// keeps the state it has.
			if(Utility.getTouched_Phase2D(0) == TouchPhase.Ended && detected == true)
			{
				detected = false;
				
				transform.position = initialPosition;
				anim.SetBool ("SprayDance", true);
				particals.SetActive(false);
				sprayTou.SetActive(false);
				audio.Stop();
			}
			
		}

		
		// This runs with or without a touch and keeps holding once the water is on, so round stays
		// enabled from then on.
		if(water.active)
		{
			round.GetComponent<Animator> ().enabled = true;
			round.collider2D.enabled = true;
			anim.SetBool ("SprayIdle", true);
			anim.SetBool ("SprayDance", false);

		}
		
	}
}
