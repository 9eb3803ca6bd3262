/*
 * Counts down from startTime, read at Awake, while switched on, and pauses with scaled time.
 * Example: 75.2 seconds left shows as 1:16, and anything at or below zero as 0:00.
 */
using UnityEngine;

public class Timer : MonoBehaviour {

	public float startTime = 300;
	private float m_timeRemaining;
	private bool m_on = true;

	void Awake()
	{
		m_timeRemaining = startTime;
	}

	// Counts scaled time, so it stands still while the game is paused.
	void Update()
	{
		if(m_on)
		{
			m_timeRemaining -= Time.deltaTime;
		}
	}

	public bool hasExpired()
	{
		return m_timeRemaining <= 0;
	}

	public string getAsString()
	{
		int seconds = Mathf.CeilToInt(Mathf.Max(m_timeRemaining, 0));
		return (seconds / 60) + ":" + (seconds % 60).ToString("00");
	}

	public void setOn(bool on)
	{
		m_on = on;
	}

	public float getTimeRemaining()
	{
		return m_timeRemaining;
	}
}
