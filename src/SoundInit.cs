/*
 * Starts looping background music when AppController.Music is on and keeps the object across
 * scenes. The static AudioBegin flag stops later copies from starting another track until Audio
 * resets it.
 */
using UnityEngine;

public class SoundInit : MonoBehaviour {
	
	public AudioClip	SoundClip;
	private AudioSource SoundSource;
	public static bool AudioBegin=false;
	void Awake () {
		if(!AudioBegin)
		if(AppController.Music) {
			DontDestroyOnLoad(gameObject);
			
			SoundSource = gameObject.AddComponent<AudioSource>();
			SoundSource.loop = true;
			SoundSource.clip=SoundClip;
			SoundSource.volume=0.8f;
			SoundSource.Play();
			AudioBegin=true;
		}
	}
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		

	
	}
}
