using UnityEngine;

public class GAScreenLog : MonoBehaviour {
	public string screenName;
	// Use this for initialization
	void Start () {
		// GoogleAnalytics.Awake must have set GAActivity before this Start runs.
		GoogleAnalytics.GAActivity.Call("generateGAScreenView",screenName);
	}
	
	// Update is called once per frame
	void Update () {

	}
}
