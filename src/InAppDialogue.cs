/*
 * Draws an immediate-mode GUI dialog telling the player how many more plays unlock an item
 * whenever AppController.showPurchaseDialogue is set. While the dialog is up, OnGUI sets
 * AppController.isDialogue, which Replay and MoreGames check to ignore taps; the close button
 * clears both flags. All sizes and positions are given in reference units and passed through
 * AppController.getMWidth and getMHeight. The object survives scene loads, so the dialog can be
 * raised from any scene.
 */
using UnityEngine;

public class InAppDialogue : MonoBehaviour {
	
	public GUISkin 	newSkin;
	
	string inAppText;
	
	// Use this for initialization
	void Start () {
		DontDestroyOnLoad(this.gameObject);
	}
	void UnlockDialogue()
	{
		// Picks singular or plural wording: toPlay 3 gives "Play 3 more times", toPlay 1 gives
		// "Play 1 more time".
		if(AppController.toPlay>1)
		{
			inAppText="Play "+AppController.toPlay+" more times\n to unlock this item .";
		}
		else
		{
			inAppText="Play "+AppController.toPlay+" more time\n to unlock this item .";
		}
		// Centres the dialog on the label style's background size, shifted up by 50 reference
		// units from the screen middle.
		Rect dialogueRect=new Rect(Screen.width/2-AppController.getMWidth(newSkin.GetStyle("label").normal.background.width/2),Screen.height/2-AppController.getMHeight(newSkin.GetStyle("label").normal.background.height/2+50.0f),
		AppController.getMWidth(newSkin.GetStyle("label").normal.background.width),
		AppController.getMHeight(newSkin.GetStyle("label").normal.background.height));
		
		GUI.BeginGroup(dialogueRect,"",newSkin.GetStyle("label"));
		
		newSkin.customStyles[2].fontSize=Mathf.CeilToInt(AppController.getMWidth(50.0f));
		newSkin.customStyles[2].normal.textColor=Color.white;
		GUI.Label(new Rect(AppController.getMWidth(60.0f),AppController.getMHeight(280.0f),0,0),inAppText,newSkin.customStyles[2]);
		if(GUI.Button(new Rect(AppController.getMWidth(100.0f),AppController.getMHeight(10.0f),AppController.getMWidth(newSkin.customStyles[0].normal.background.width+100),AppController.getMHeight(newSkin.customStyles[0].normal.background.height+100)),"",newSkin.customStyles[0]))
		 {
  		}
		// Closing clears isDialogue as well as the show flag, so other scripts accept taps again
		// on the next frame.
		if(GUI.Button(new Rect(AppController.getMWidth(280.0f),AppController.getMHeight(420.0f),AppController.getMWidth(newSkin.customStyles[1].normal.background.width+10),AppController.getMHeight(newSkin.customStyles[1].normal.background.height+10)),"",newSkin.customStyles[1]))
		 {
		 	Utility.SoundPollInitCall();
		 	AppController.isDialogue=false;
         	AppController.showPurchaseDialogue=false;
  		}
		GUI.EndGroup();
	}
	
	void OnGUI() {
		if(AppController.showPurchaseDialogue) {
			AppController.isDialogue=true;
			UnlockDialogue();
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
