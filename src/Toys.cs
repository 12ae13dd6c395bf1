/*
 * Lets the player pick one of seven toy buttons; tapping button i shows the shared preview object
 * t1 with sprite sp[i]. ToysList and sp must each hold at least seven entries in matching order.
 * The SpriteRenderer is cached in Start because Update writes to it on each tap. If several
 * buttons register a click in one frame, the last one checked sets the sprite.
 */
using UnityEngine;

public class Toys : MonoBehaviour 
{
	
	public GameObject[]ToysList;
	public GameObject t1;
	public Sprite[] sp;
	
	SpriteRenderer sr;
	void Start () 
	{
		sr=t1.GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Utility.isClicked_2D(ToysList[0].collider2D))
		{
			Utility.SoundPollInitCall();
			t1.SetActive(true);
			sr.sprite=sp[0];
		}
		if(Utility.isClicked_2D(ToysList[1].collider2D))
		{
			Utility.SoundPollInitCall();
			t1.SetActive(true);
			sr.sprite=sp[1];
		}
		
		if(Utility.isClicked_2D(ToysList[2].collider2D))
		{
			Utility.SoundPollInitCall();
			t1.SetActive(true);
			sr.sprite=sp[2];
		}
		
		if(Utility.isClicked_2D(ToysList[3].collider2D))
		{
			Utility.SoundPollInitCall();
			t1.SetActive(true);
			sr.sprite=sp[3];
		}
		
		if(Utility.isClicked_2D(ToysList[4].collider2D))
		{
			Utility.SoundPollInitCall();
			t1.SetActive(true);
			sr.sprite=sp[4];
		}
		
		if(Utility.isClicked_2D(ToysList[5].collider2D))
		{
			Utility.SoundPollInitCall();
			t1.SetActive(true);
			sr.sprite=sp[5];
		}
		if(Utility.isClicked_2D(ToysList[6].collider2D))
		{
			Utility.SoundPollInitCall();
			t1.SetActive(true);
			sr.sprite=sp[6];
		}
	}
}
