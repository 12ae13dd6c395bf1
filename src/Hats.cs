/*
 * The same picker as for glasses, but for eight hats. A tap on HatsList[i] plays the tap sound,
 * shows h1 and gives it sprite sp[i]. HatsList and sp each need eight entries in matching order.
 */
using UnityEngine;

public class Hats : MonoBehaviour 
{
	public GameObject[] HatsList;
	public GameObject h1;
	public Sprite[] sp;
	private SpriteRenderer sr;

	// Use this for initialization
	void Start () 
	{
		// Cached once in Start, and every branch in Update writes the chosen sprite through it.
		sr = h1.GetComponent<SpriteRenderer> ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Utility.isClicked_2D (HatsList[0].collider2D) == true)
		{
			Utility.SoundPollInitCall();
			h1.SetActive(true);
			sr.sprite = sp[0];
		}
		
		if (Utility.isClicked_2D (HatsList[1].collider2D) == true)
		{
			Utility.SoundPollInitCall();
			h1.SetActive(true);
			sr.sprite = sp[1];
		}
		
		if (Utility.isClicked_2D (HatsList[2].collider2D) == true)
		{
			Utility.SoundPollInitCall();
			h1.SetActive(true);
			sr.sprite = sp[2];
		}
		
		if (Utility.isClicked_2D (HatsList[3].collider2D) == true)
		{
			h1.SetActive(true);
			Utility.SoundPollInitCall();
			sr.sprite = sp[3];
		}
		
		if (Utility.isClicked_2D (HatsList[4].collider2D) == true)
		{
			Utility.SoundPollInitCall();
			h1.SetActive(true);
			sr.sprite = sp[4];
		}
		
		if (Utility.isClicked_2D (HatsList[5].collider2D) == true)
		{
			Utility.SoundPollInitCall();
			h1.SetActive(true);
			sr.sprite = sp[5];
		}
		
		if (Utility.isClicked_2D (HatsList[6].collider2D) == true)
		{
			Utility.SoundPollInitCall();
			h1.SetActive(true);
			sr.sprite = sp[6];
		}
		// The checks run in index order, so when more than one entry reports a tap in the same
		// frame, the last one sets the sprite. The sound call then runs once for each matching
		// entry.
		if (Utility.isClicked_2D (HatsList[7].collider2D) == true)
		{
		Utility.SoundPollInitCall();
		h1.SetActive(true);
		sr.sprite = sp[7];
		}
	}
}
