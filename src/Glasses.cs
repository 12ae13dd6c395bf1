/*
 * Lets the player pick one of seven glasses. Each frame it checks for a tap on each GlassList
 * entry, and a tap on entry i shows g1 with sprite sp[i]. GlassList and sp each need seven entries
 * in matching order.
 */
using UnityEngine;

public class Glasses : MonoBehaviour 
{
	public GameObject[] GlassList;
	public GameObject g1;
	public Sprite[] sp;
	private SpriteRenderer sr;


	// Use this for initialization
	void Start () 
	{
		// Cached once, so a tap only has to swap the sprite on g1.
		sr = g1.GetComponent<SpriteRenderer> ();
	}
	
	// Update is called once per frame
	void Update () 
	{

		if (Utility.isClicked_2D (GlassList[0].collider2D) == true)
		{
			g1.SetActive(true);
			sr.sprite = sp[0];
		}

		if (Utility.isClicked_2D (GlassList[1].collider2D) == true)
		{

			g1.SetActive(true);
			sr.sprite = sp[1];
		}

		if (Utility.isClicked_2D (GlassList[2].collider2D) == true)
		{

			g1.SetActive(true);
			sr.sprite = sp[2];
		}

		if (Utility.isClicked_2D (GlassList[3].collider2D) == true)
		{
			g1.SetActive(true);
			sr.sprite = sp[3];
		}

		if (Utility.isClicked_2D (GlassList[4].collider2D) == true)
		{
			g1.SetActive(true);
			sr.sprite = sp[4];

				}

		if (Utility.isClicked_2D (GlassList[5].collider2D) == true)
		{
			g1.SetActive(true);
			sr.sprite = sp[5];
				}

		// The checks run in index order, so if two entries report a tap in one frame, the higher
		// index sets the sprite last and wins.
		if (Utility.isClicked_2D (GlassList[6].collider2D) == true)
		{
			g1.SetActive(true);
			sr.sprite = sp[6];
				}
	
	}


}
