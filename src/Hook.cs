/*
 * A drag tool that fades three teeth. A touch that begins on its own collider grabs it, and it
 * then follows the finger. Each tooth under HookEdge fades until it is hidden. Once all three are
 * hidden, it enables the CutterCol and CutterEdge colliders and CutterCol's Animator, which makes
 * that tool usable.
 */
using UnityEngine;

public class Hook : MonoBehaviour 
{
	private Vector2 offSet;
	private bool detected;
	public GameObject HookEdge;
	public GameObject hookTou;
	public GameObject[] teethHook;

	private Vector3 initialPosition;
	private SpriteRenderer sr1,sr2,sr3;
	private Color c,c1,c2;
	public GameObject CutterCol,CutterEdge;
	private Animator anim;
	// Use this for initialization
	void Start ()
	{
		sr1 = teethHook[0].GetComponent<SpriteRenderer>();
		// Color is a value type, so c is a working copy that Update lowers and writes back to sr1.
		c = new Color (sr1.color.r, sr1.color.g,sr1.color.b,sr1.color.a);

		sr2 = teethHook[1].GetComponent<SpriteRenderer>();
		c1 = new Color (sr2.color.r, sr2.color.g,sr2.color.b,sr2.color.a);

		sr3 = teethHook[2].GetComponent<SpriteRenderer>();
		c2 = new Color (sr3.color.r, sr3.color.g,sr3.color.b,sr3.color.a);

		initialPosition = gameObject.transform.position;
		anim = GetComponent<Animator> ();

	}
	
	// Update is called once per frame
	void Update ()
	{
		// Both bools are cleared every frame, so HookDance stays true only in the frame of
		// release.
		anim.SetBool ("HookIdle", false);
		anim.SetBool ("HookDance",false);
		if (Utility.isTouched ())
		{
			if(Utility.getTouched_Phase2D(0) == TouchPhase.Began && this.collider2D ==Physics2D.OverlapPoint(Utility.getPositionVector2()))
			{
				// The offset keeps the grab point under the finger, so the hook does not jump to
				// centre itself on the touch.
				offSet = new Vector2(transform.position.x - Utility.getPositionVector2().x, transform.position.y - Utility.getPositionVector2().y);
				detected = true;
			} 


			if (detected)
			{
				hookTou.SetActive(true);
				anim.SetBool ("HookIdle", true);
				transform.position = new Vector3 (Utility.getPositionVector2().x + offSet.x, Utility.getPositionVector2().y + offSet.y ,0.0f);
			   
				if(HookEdge.collider2D.bounds.Intersects(teethHook[0].collider2D.bounds))
				{   
					if (!audio.isPlaying)
					{
						audio.Play();
					}

					if(c.a >0)
					{
						// The step is per overlapping frame, not per second of real time. At 0.02
						// a tooth at full alpha drops below 0.4 after 150 frames.
						c.a -= Time.fixedDeltaTime * 0.2f;
						sr1.color = c;
					}

					if(c.a <0.4)
					{
						teethHook[0].SetActive(false);
					}

				}

				if(HookEdge.collider2D.bounds.Intersects(teethHook[1].collider2D.bounds))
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
						teethHook[1].SetActive(false);
					}
					
				}
				
				if(HookEdge.collider2D.bounds.Intersects(teethHook[2].collider2D.bounds))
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
						teethHook[2].SetActive(false);
					}
				}

				
			}
			
			
			// This runs after the move, so on the release frame the hook still moves and fades
			// once before it returns to initialPosition.
			if(Utility.getTouched_Phase2D(0) == TouchPhase.Ended && detected == true)
			{

				detected = false;
				hookTou.SetActive(false);
				transform.position = initialPosition;
				audio.Stop();
				anim.SetBool ("HookDance", true);
			}
			
		}



		// This stays true once the teeth are hidden, so every later frame enables the cutter again
		// and sets HookIdle.
		if(!teethHook[0].active && !teethHook[1].active && !teethHook[2].active)
		{
			CutterCol.collider2D.enabled = true;
			CutterEdge.collider2D.enabled = true;
			CutterCol.GetComponent<Animator> ().enabled = true;
			anim.SetBool ("HookIdle", true);
			anim.SetBool ("HookDance", false);
			
		}

	}
}
