using UnityEngine;

/// <summary>
/// Touch input as the buttons and tools read it, and the button click sound.
/// </summary>
public class Utility 
{
	public static bool isTouched()
	{
		return Input.touchCount>0;
	}
	
	public static TouchPhase getTouched_Phase2D(int i)
	{
		return Input.GetTouch(i).phase;
	}
	
	// The first touch in world space.
	public static Vector2 getPositionVector2()
	{
		return Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
	}
	
	// True when a touch began this frame on the collider c.
	public static bool isClicked_2D(Collider2D c)
	{
		return c!=null && isTouched() && getTouched_Phase2D(0)==TouchPhase.Began && c==Physics2D.OverlapPoint(getPositionVector2());
	}
	
	// Plays the button click held by the object named SoundPoll.
	public static void SoundPollInitCall()
	{
		GameObject soundPoll=GameObject.Find("SoundPoll");
		if(soundPoll) {
			soundPoll.GetComponent<AudioSource>().Play();
		}
	}
}
