/*
 * Starts the given source's clip, doing nothing for a null or destroyed source.
 */
using UnityEngine;

public class AudioManager
{
	public enum ChannelGroup
	{
		MASTER,
	}

	public static void playAudio(AudioSource audioSource, ChannelGroup channelGroup)
	{
		if(audioSource)
		{
			audioSource.Play();
		}
	}
}
