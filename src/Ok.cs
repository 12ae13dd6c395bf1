using UnityEngine;

public class Ok : MonoBehaviour 
{
	
	public GameObject dilog ;
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	if(Utility.isClicked_2D(collider2D)) 
	 {
	 
	 // Resets the shared toggle so the next back press opens a dialog instead of hiding one.
	 EscapeScript.isRatus=false;
	 dilog.SetActive(false);
	 
	 }
	}
}
