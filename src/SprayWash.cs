using UnityEngine;

/// <summary>
/// Drag-only object: it follows the finger while grabbed and goes back on release; the f array is
/// never read.
/// </summary>
public class SprayWash : MonoBehaviour 
{
	private Vector2 offSet;
	private bool detected;
	private Vector3 initialPosition;
	public GameObject[] f;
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
			// A drag only begins when the touch starts on this collider.
			if(Utility.getTouched_Phase2D(0) == TouchPhase.Began && this.collider2D ==Physics2D.OverlapPoint(Utility.getPositionVector2()))
			{
				offSet = new Vector2(transform.position.x - Utility.getPositionVector2().x, transform.position.y - Utility.getPositionVector2().y);
				detected = true;
			} 
			
			if (detected)
			{
				// It follows the finger until the touch ends.
				transform.position = new Vector3 (Utility.getPositionVector2().x + offSet.x, Utility.getPositionVector2().y + offSet.y ,0.0f);
			}
			
			// On release the drag ends and it goes back.
			if(Utility.getTouched_Phase2D(0) == TouchPhase.Ended && detected == true)
			{
				detected = false;
				transform.position = initialPosition;
			}
		}
	}
}
