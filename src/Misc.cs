/*
 * Reports whether the app runs as an Android or iPhone player.
 */
using UnityEngine;

public class Misc
{
	public static bool isMobile()
	{
		return Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer;
	}
}
