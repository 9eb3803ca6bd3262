using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SoundQueue : MonoBehaviour {


	#region globals
	private float m_waitTime 	= 0;
	//queue
	private Queue<AudioClip> audioQueue = new Queue<AudioClip>();
	#endregion globals

	#region APIs
	/// <summary>
	/// clearQueue stops the current sound and drops waiting clips, so this clip plays on the next
	/// Update.
	/// </summary>
	public void playSoundInQueue(AudioClip ac, bool clearQueue)
	{

		if(clearQueue)
		{
			audioQueue.Clear ();
			m_waitTime = 0;
			GetComponent<AudioSource>().Stop();
			
		}
		
		audioQueue.Enqueue(ac);
		
	}

	#endregion APIs
	#region Update
	// Update is called once per frame
	void Update () {

		//have to reduce the wait time
		m_waitTime -= Time.deltaTime;

		//soundQueueUpdate
		if(audioQueue.Count > 0 && m_waitTime < 0){
			AudioClip ac = audioQueue.Peek ();

			//play audio
			if(ac){
				GetComponent<AudioSource>().clip = ac;
				GetComponent<AudioSource>().Play();

				//update timing of the audio to have a cleea border
				m_waitTime = ac.length* GetComponent<AudioSource>().pitch;
			}
			
			// A null clip is dequeued without playing or setting a wait, so the next clip can play
			// on the following frame.
			audioQueue.Dequeue();
		}
	}
	#endregion Update
}
