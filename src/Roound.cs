/*
 * A drag tool for four teeth. While grabbed it follows the finger, keeping the grab offset. Each
 * tooth whose bounds meet circle's bounds fades and is hidden below alpha 0.4, and the sound
 * starts on any overlap. It uses the Idle and Dance bools. Once all four teeth are inactive, it
 * enables the colliders of nextThing and nextEdge and nextThing's Animator.
 */
using UnityEngine;

public class Roound : MonoBehaviour 
{
	private Vector2 offSet;
	private bool detected;
	public GameObject circle;
	public GameObject circleTou;
	public GameObject[] teethRound;
	
	private Vector3 initialPosition;
	private SpriteRenderer sr1,sr2,sr3,sr4;
	private Color c,c1,c2,c3;
	public GameObject nextThing,nextEdge;
	private Animator anim;
	// Use this for initialization
	void Start ()
	{
		// The rest position that each release returns to.
		initialPosition = gameObject.transform.position;
		anim = GetComponent<Animator> ();
		sr1 = teethRound[0].GetComponent<SpriteRenderer>();
		
		// A working copy of the colour. Only its alpha changes, and it is written back to sr1 on
		// each fading frame.
		c = new Color (sr1.color.r, sr1.color.g,sr1.color.b,sr1.color.a);
		
		sr2 = teethRound[1].GetComponent<SpriteRenderer>();
		c1 = new Color (sr2.color.r, sr2.color.g,sr2.color.b,sr2.color.a);
		
		sr3 = teethRound[2].GetComponent<SpriteRenderer>();
		c2 = new Color (sr3.color.r, sr3.color.g,sr3.color.b,sr3.color.a);
		
		sr4 = teethRound[3].GetComponent<SpriteRenderer>();
		c3 = new Color (sr4.color.r, sr4.color.g,sr4.color.b,sr4.color.a);
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Reset every frame, so Dance lasts only for the release frame and Idle holds only while
		// dragging or after the teeth are gone.
		anim.SetBool ("Idle", false);
		anim.SetBool ("Dance", false);
		
		if (Utility.isTouched ())
		{
			if(Utility.getTouched_Phase2D(0) == TouchPhase.Began && this.collider2D ==Physics2D.OverlapPoint(Utility.getPositionVector2()))
			{
				offSet = new Vector2(transform.position.x - Utility.getPositionVector2().x, transform.position.y - Utility.getPositionVector2().y);
				detected = true;
			}	
			
			if (detected)
			{
				 
				circleTou.SetActive(true);
				anim.SetBool ("Idle", true);
				// z is forced to 0 while dragging; the original z comes back only on release, with
				// initialPosition.
				transform.position = new Vector3 (Utility.getPositionVector2().x + offSet.x, Utility.getPositionVector2().y + offSet.y ,0.0f);
				
				if(circle.collider2D.bounds.Intersects(teethRound[0].collider2D.bounds))
				{   
					if (!audio.isPlaying)
					{
						audio.Play();
					}
					
					if(c.a >0)
					{
						// The loss is tied to fixedDeltaTime rather than the real frame time, so a
						// slow or fast frame rate changes how long the fade takes in seconds.
						c.a -= Time.fixedDeltaTime * 0.2f;
						sr1.color = c;
					}
					
					// Below 0.4 the tooth is made inactive, and it then counts toward the
					// completion check at the end of Update.
					if(c.a <0.4)
					{
						teethRound[0].SetActive(false);
					}
					
				}
				
				if(circle.collider2D.bounds.Intersects(teethRound[1].collider2D.bounds))
				{
					if (!audio.isPlaying)
					{
						audio.Play();
					}
					
					
					if(c1.a >0)
					{
						c1.a -= Time.fixedDeltaTime * 0.2f;
						sr2.color = c1;
						
					}
					
					if(c1.a <0.4)
					{
						teethRound[1].SetActive(false);
					}
					
				}
				
				if(circle.collider2D.bounds.Intersects(teethRound[2].collider2D.bounds))
				{
					if (!audio.isPlaying)
					{
						audio.Play();
					}
					
					
					if(c2.a >0)
					{
						c2.a -= Time.fixedDeltaTime * 0.2f;
						sr3.color = c2;
						
					}
					
					if(c2.a <0.4)
					{
						teethRound[2].SetActive(false);
					}
				}
				
				if(circle.collider2D.bounds.Intersects(teethRound[3].collider2D.bounds))
				{
					if (!audio.isPlaying)
					{
						audio.Play();
					}
					
					
					if(c3.a >0)
					{
						c3.a -= Time.fixedDeltaTime * 0.2f;
						sr4.color = c3;
						
					}
					
					if(c3.a <0.4)
					{
						teethRound[3].SetActive(false);
					}
				}
				
				
			}
			
			
			// On the release frame, the drag, the fade tests and this reset all run, in that
			// order.
			if(Utility.getTouched_Phase2D(0) == TouchPhase.Ended && detected == true)
			{
				
				detected = false;
				circleTou.SetActive(false);
				transform.position = initialPosition;
				anim.SetBool ("Dance", true);
				audio.Stop();
			}
			
		}
		
		
		
		// Unlike the fade tests, this runs with or without a touch, so completion is picked up
		// even after release.
		if(!teethRound[0].active && !teethRound[1].active && !teethRound[2].active && !teethRound[3].active)
		{
			nextThing.collider2D.enabled = true;
			nextEdge.collider2D.enabled = true;
			nextThing.GetComponent<Animator> ().enabled = true;
			anim.SetBool ("Idle", true);
			anim.SetBool ("Dance", false);
		}
		
	}
}
