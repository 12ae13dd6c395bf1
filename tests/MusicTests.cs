/*
 * Checks SoundInit's background music. The first instance adds a looping source at volume 0.8 that
 * survives a level load. Nothing starts while AppController.Music is off. A later instance stays
 * silent until an Audio object removes the first one.
 */
using UnityEngine;
using Xunit;

public class MusicTests : Scene
{
	static GameObject Music()
	{
		GameObject music = Make("GamePlayM");
		music.AddComponent<SoundInit>().SoundClip = new AudioClip();
		Host.Frame();
		return music;
	}

	[Fact]
	public void FirstSoundInitPlaysItsClipLoopedAndKeepsItAcrossLevels()
	{
		GameObject music = Music();
		Host.Load(2);

		AudioSource source = GameObject.Find("GamePlayM").GetComponent<AudioSource>();
		Assert.True(source.isPlaying);
		Assert.True(source.loop);
		Assert.Equal(0.8f, source.volume);
		Assert.Same(music.GetComponent<SoundInit>().SoundClip, source.clip);
	}

	[Fact]
	public void WithMusicOffNothingStarts()
	{
		AppController.Music = false;

		Assert.Null(Music().GetComponent<AudioSource>());
	}

	[Fact]
	public void ASecondSoundInitStartsNothingUntilAudioClearsTheMusic()
	{
		GameObject first = Music();
		Assert.Null(Music().GetComponent<AudioSource>());

		Make("Audio").AddComponent<Audio>();
		Host.Frame();
		// The destroyed object converts to false, as destroyed Unity objects do.
		Assert.False(first);
		Assert.True(Music().GetComponent<AudioSource>().isPlaying);
	}
}
