/*
 * A spray tool that clears six foam patches and then brings in the absorber. Its collider is
 * switched on once BrushTeeth.isTbrush is set. A touch that begins on the collider grabs the
 * spray, and it follows the finger while showing particals and sprayTou. Each patch under
 * SprayEdge fades until its alpha falls below zero. Spraying the water's position activates the
 * water, and from then on every frame enables the absorber's collider and Animator.
 */
using UnityEngine;

public class Spray : MonoBehaviour 
{
	private Vector2 offSet;
	public GameObject SprayEdge;
	public GameObject absorber;
	public GameObject[] Foam;
	public GameObject particals;
	public GameObject water;
	public GameObject sprayTou;
	private bool detected;
	private Vector3 initialPosition;
	private SpriteRenderer sr1, sr2, sr3, sr4, sr5, sr6, srparticals;
	private Color c,c1,c2,c3,c4,c5, cparticals;
	private  Animator anim;
	// Use this for initialization
	void Start () 
	{
		sr1 = Foam[0].GetComponent<SpriteRenderer>();
		// A working copy of the foam colour. Update lowers its alpha and writes it back to sr1.
		c = new Color (sr1.color.r, sr1.color.g,sr1.color.b,sr1.color.a);
		
		sr2 = Foam[1].GetComponent<SpriteRenderer>();
		c1 = new Color (sr2.color.r, sr2.color.g,sr2.color.b,sr2.color.a);
		
		sr3 = Foam[2].GetComponent<SpriteRenderer>();
		c2 = new Color (sr3.color.r, sr3.color.g,sr3.color.b,sr3.color.a);
		
		sr4 = Foam[3].GetComponent<SpriteRenderer>();
		c3 = new Color (sr4.color.r, sr4.color.g,sr4.color.b,sr4.color.a);
		
		sr5 = Foam[4].GetComponent<SpriteRenderer>();
		c4 = new Color (sr5.color.r, sr5.color.g,sr5.color.b,sr5.color.a);
		
		sr6 = Foam[5].GetComponent<SpriteRenderer>();
		c5 = new Color (sr6.color.r, sr6.color.g,sr6.color.b,sr6.color.a);

		srparticals = GetComponent<SpriteRenderer>();
		cparticals = new Color (sr6.color.r, sr6.color.g,sr6.color.b,sr6.color.a);

		initialPosition = gameObject.transform.position;
		anim = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		// The pose defaults to dance every frame; dragging and active water override it below.
		anim.SetBool ("sprayIdle", false);
		anim.SetBool ("sprayDance",true);
		
		if(BrushTeeth.isTbrush)
		{
			// This only turns the collider on and never off again, so once isTbrush is seen the
			// spray stays grabbable.
			gameObject.collider2D.enabled = true;
		}

		if (Utility.isTouched ())
		{
			// The touch must begin on this collider, so the spray cannot be picked up until the
			// collider is enabled.
			if(Utility.getTouched_Phase2D(0) == TouchPhase.Began && this.collider2D ==Physics2D.OverlapPoint(Utility.getPositionVector2()))
			{
				offSet = new Vector2(transform.position.x - Utility.getPositionVector2().x, transform.position.y - Utility.getPositionVector2().y);
				detected = true;
			} 
			
			if (detected)
			{
				
				anim.SetBool ("sprayIdle", true);
				anim.SetBool ("sprayDance", false);
				transform.position = new Vector3 (Utility.getPositionVector2().x + offSet.x, Utility.getPositionVector2().y + offSet.y ,0.0f);
				// particals and sprayTou are shown only while dragging and are hidden again on
				// release.
				particals.SetActive(true);
				sprayTou.SetActive(true);

				if(SprayEdge.collider2D.bounds.Intersects(Foam[0].collider2D.bounds))
				{
					
					// For Foam[0] the sound starts only while alpha is above zero; the other
					// patches start it on any overlap.
					if(c.a >0)
					{
						if (!audio.isPlaying)
						{
							audio.Play();
						}

						// At a fixed step of 0.02 this removes 0.004 alpha per frame, as the other
						// tools fade teeth, so an opaque patch needs about 250 overlapping frames.
						c.a -= Time.fixedDeltaTime * 0.2f;
						sr1.color = c;
					}
					
					// A patch is hidden only once alpha goes below zero. From 0.002, one more step
					// of 0.004 gives -0.002, and the patch is hidden in that same frame.
					if(c.a <0)
					{
						Foam[0].SetActive(false);
					}
					
				}
				
				if(SprayEdge.collider2D.bounds.Intersects(Foam[1].collider2D.bounds))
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
						
						if(c1.a <0)
						{
							Foam[1].SetActive(false);
						}
					
				}
				
				if(SprayEdge.collider2D.bounds.Intersects(Foam[2].collider2D.bounds))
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
					
					if(c2.a <0)
					{
						Foam[2].SetActive(false);
					}
				}


				if(SprayEdge.collider2D.bounds.Intersects(Foam[3].collider2D.bounds))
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
					
					if(c3.a <0)
					{
						Foam[3].SetActive(false);
					}

				}

				if(SprayEdge.collider2D.bounds.Intersects(Foam[4].collider2D.bounds))
				{
					if (!audio.isPlaying)
					{
						audio.Play();
					}

					
					if(c4.a >0)
					{
						
						c4.a -= Time.fixedDeltaTime * 0.2f;
						sr5.color = c4;
						
					}
					
					if(c4.a <0)
					{
						Foam[4].SetActive(false);
					}
				}


				if(SprayEdge.collider2D.bounds.Intersects(Foam[5].collider2D.bounds))
				{
					if (!audio.isPlaying)
					{
						audio.Play();
					}

					
					if(c5.a >0)
					{
						
						c5.a -= Time.fixedDeltaTime * 0.2f;
						sr6.color = c5;
						
					}
					
					if(c5.a <0)
					{
						Foam[5].SetActive(false);
					}

				}

				// The water is activated by spraying its place, whether or not any foam is left; it is
				// inactive until then and its collider has no bounds, so the test is on its position.
				if(SprayEdge.collider2D.OverlapPoint(water.transform.position))
				{
					
					if(!audio.isPlaying)
					{
						audio.Play ();
					}


					water.SetActive(true);
				}


			}
			
			
			// On release the spray goes back to initialPosition and its effects are hidden; the
			// water keeps whatever state it has.
			if(Utility.getTouched_Phase2D(0) == TouchPhase.Ended && detected == true)
			{
				detected = false;
				audio.Stop();
				transform.position = initialPosition;
				particals.SetActive(false);
				sprayTou.SetActive(false);
				anim.SetBool ("sprayDance", true);
			}
			
		}

		
		// This holds every frame once the water appears. The absorber stays enabled, and the pose
		// stays at sprayIdle, which overrides the dance set on release.
		if(water.active)
		{
			absorber.collider2D.enabled = true;
			anim.SetBool ("sprayIdle", true);
			anim.SetBool ("sprayDance", false);

			absorber.GetComponent<Animator> ().enabled = true;
		}
		
	}
}
