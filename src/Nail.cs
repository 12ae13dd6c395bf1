/*
 * The same drag-and-fade tool as the hook, but for four teeth and with its own NailIdle and
 * NailDance bools. A touch that begins on its collider grabs it, and teeth under nailEdge fade and
 * are hidden below alpha 0.4. When all four are hidden, it enables the HookCol and HookEdge
 * colliders and HookCol's Animator, so the hook becomes usable next.
 */
using UnityEngine;

public class Nail : MonoBehaviour 
{
	private Vector2 offSet;
	private bool detected;
	public GameObject nailEdge;
	public GameObject nailTou;
	public GameObject[] teethNail;
	
	private Vector3 initialPosition;
	private SpriteRenderer sr1,sr2,sr3,sr4;
	private Color c,c1,c2,c3;
	public GameObject HookCol,HookEdge;
	private Animator anim;
	// Use this for initialization
	void Start ()
	{
		sr1 = teethNail[0].GetComponent<SpriteRenderer>();
		// A copy of the tooth colour. Update lowers its alpha and writes it back to sr1, so the
		// renderer's own colour is never read again.
		c = new Color (sr1.color.r, sr1.color.g,sr1.color.b,sr1.color.a);
		
		sr2 = teethNail[1].GetComponent<SpriteRenderer>();
		c1 = new Color (sr2.color.r, sr2.color.g,sr2.color.b,sr2.color.a);
		
		sr3 = teethNail[2].GetComponent<SpriteRenderer>();
		c2 = new Color (sr3.color.r, sr3.color.g,sr3.color.b,sr3.color.a);

		sr4 = teethNail[3].GetComponent<SpriteRenderer>();
		c3 = new Color (sr4.color.r, sr4.color.g,sr4.color.b,sr4.color.a);
		
		initialPosition = gameObject.transform.position;
		anim = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Cleared every frame and set only by the branches below, so NailDance is true only in the
		// release frame.
		anim.SetBool ("NailIdle", false);
		anim.SetBool ("NailDance", false);
		if (Utility.isTouched ())
		{
			// The touch must begin on this object's own collider; after that, detected keeps it
			// grabbed for the rest of the touch.
			if(Utility.getTouched_Phase2D(0) == TouchPhase.Began && this.collider2D ==Physics2D.OverlapPoint(Utility.getPositionVector2()))
			{
				offSet = new Vector2(transform.position.x - Utility.getPositionVector2().x, transform.position.y - Utility.getPositionVector2().y);
				detected = true;
			} 
			
			
			if (detected)
			{
				nailTou.SetActive(true);
				anim.SetBool ("NailIdle", true);
				transform.position = new Vector3 (Utility.getPositionVector2().x + offSet.x, Utility.getPositionVector2().y + offSet.y ,0.0f);
				
				if(nailEdge.collider2D.bounds.Intersects(teethNail[0].collider2D.bounds))
				{   
					
					if(c.a >0)
					{
						// For the first three teeth the sound starts only while alpha is still
						// above zero. For teethNail[3] it starts on any overlap.
						if (!audio.isPlaying)
						{
							audio.Play();
						}
						c.a -= Time.fixedDeltaTime * 0.2f ;
						sr1.color = c;
					}
					
					// A tooth is hidden below 0.4, not at zero. Losing 0.004 per frame, a tooth
					// that starts at alpha 0.8 is hidden after 100 frames of overlap.
					if(c.a <0.4)
					{
						teethNail[0].SetActive(false);
					}
					
				}
				
				if(nailEdge.collider2D.bounds.Intersects(teethNail[1].collider2D.bounds))
				{
					
					
					
					if(c1.a >0)
					{
						if (!audio.isPlaying)
						{
							audio.Play();
						}
						c1.a -= Time.fixedDeltaTime * 0.2f;
						sr2.color = c1;
						
					}
					
					if(c1.a <0.4)
					{
						teethNail[1].SetActive(false);
					}
					
				}
				
				if(nailEdge.collider2D.bounds.Intersects(teethNail[2].collider2D.bounds))
				{	    
					
					
					if(c2.a >0)
					{
						if (!audio.isPlaying)
						{
							audio.Play();
						}
						c2.a -= Time.fixedDeltaTime * 0.2f;
						sr3.color = c2;
						
					}
					
					if(c2.a <0.4)
					{
						teethNail[2].SetActive(false);
					}
				}

				if(nailEdge.collider2D.bounds.Intersects(teethNail[3].collider2D.bounds))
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
						teethNail[3].SetActive(false);
					}
				}
				
				
			}
			
			
			// On release the nail returns to initialPosition; offSet is worked out again at the
			// next grab.
			if(Utility.getTouched_Phase2D(0) == TouchPhase.Ended && detected == true)
			{
				detected = false;
				nailTou.SetActive(false);
				transform.position = initialPosition;
				anim.SetBool ("NailDance", true);
				audio.Stop();
			}
			
		}
		

		
		// Once all four teeth are hidden, this holds every frame, so the hook stays enabled and
		// NailIdle stays on.
		if(!teethNail[0].active && !teethNail[1].active && !teethNail[2].active && !teethNail[3].active)
		{
			HookCol.collider2D.enabled = true;
			HookEdge.collider2D.enabled = true;
			HookCol.GetComponent<Animator> ().enabled = true;
			anim.SetBool ("NailIdle", true);
			anim.SetBool ("NailDance", false);
		}
		
	}
}
