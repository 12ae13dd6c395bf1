using UnityEngine;

public class Audio : MonoBehaviour {

	// Use this for initialization
	private void Awake() {
		// Destroys any persisting "GamePlayM" and clears AudioBegin so SoundInit may start music
		// again.
		GameObject sound=GameObject.Find("GamePlayM");
		if(sound) {
			SoundInit.AudioBegin=false;
			Destroy(sound);
		}
	}
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
