using UnityEngine;

/// <summary>
/// Button that loads build index 8 when its collider is clicked.
/// </summary>
public class TopScene : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Utility.isClicked_2D(this.collider2D) == true)
		{
			Utility.SoundPollInitCall();
			Application.LoadLevel(8);
		}
	}
}
