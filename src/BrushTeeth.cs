using UnityEngine;

/// <summary>
/// Toothbrush tool: brushing the teeth with its edge sets isTbrush, which unlocks the foam spray.
/// </summary>
public class BrushTeeth : MonoBehaviour 
{
	public static bool isTbrush=false;
	private Vector2 offSet;
	public GameObject BrushEdge;
	public GameObject brushTou;
	public GameObject teeth;
	private bool detected;
	private Vector3 initialPosition;
	// Use this for initialization
	void Start () 
	{
		initialPosition = gameObject.transform.position;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Utility.isTouched ())
		{
			// A drag starts only when the touch begins on this collider.
			if(Utility.getTouched_Phase2D(0) == TouchPhase.Began && this.collider2D ==Physics2D.OverlapPoint(Utility.getPositionVector2()))
			{
				offSet = new Vector2(transform.position.x - Utility.getPositionVector2().x, transform.position.y - Utility.getPositionVector2().y);
				detected = true;
			} 
			
			if (detected)
			{
				brushTou.SetActive(true);
				transform.position = new Vector3 (Utility.getPositionVector2().x + offSet.x, Utility.getPositionVector2().y + offSet.y ,0.0f);
				// Brushing the teeth once is enough to unlock the spray.
				if(BrushEdge.collider2D.bounds.Intersects(teeth.collider2D.bounds))
				{
					isTbrush = true;
					if (!audio.isPlaying)
					{
						audio.Play();
					}
				}
			}
			
			// On release the touch marker hides and the brush goes back.
			if(Utility.getTouched_Phase2D(0) == TouchPhase.Ended && detected == true)
			{
				detected = false;
				transform.position = initialPosition;
				brushTou.SetActive(false);
				audio.Stop();
			}
		}
	}
}
