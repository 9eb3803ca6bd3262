using UnityEngine;

public class GUIHelper
{
	// x, y, w and h are fractions of the screen.
	public static Rect screenRect(float x, float y, float w, float h)
	{
		return new Rect(x * Screen.width, y * Screen.height, w * Screen.width, h * Screen.height);
	}

	// The front texture is cut to the fraction left, over the whole back texture.
	public static void drawHealthBar(Rect rect, float fraction, Texture back, Texture front)
	{
		GUI.DrawTexture(rect, back);
		GUI.DrawTexture(new Rect(rect.x, rect.y, rect.width * fraction, rect.height), front);
	}
}
