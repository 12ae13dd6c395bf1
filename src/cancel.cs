using UnityEngine;

public class cancel : MonoBehaviour 
{
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	if(Utility.isClicked_2D(collider2D)) 
	 {
	  // Application.Quit closes the app in a build but does nothing in the Editor.
	  Application.Quit();
	 }
	}
}
