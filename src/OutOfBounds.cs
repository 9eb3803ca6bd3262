/*
 * Trigger volume that, on entry or on exit as useEnter selects, takes any ball out of use and asks
 * GameScript for a new one as a lost ball, then removes any powerup it finds.
 */
using UnityEngine;

public class OutOfBounds : MonoBehaviour 
{
	public Color gizmoColor = Color.red;
	public bool useEnter = true;
	void OnDrawGizmos() {
		Gizmos.color = gizmoColor;
		Gizmos.DrawCube(transform.position,transform.localRotation*transform.localScale);
	}


	void OnTriggerEnter(Collider col)
	{
		if(useEnter)
		{
			ballOut(col);
		}
	}

	void OnTriggerExit(Collider col)
	{
		if(!useEnter)
		{
			ballOut(col);
		}
	}

	void ballOut(Collider col)
	{
		Ball ball = col.gameObject.GetComponent<Ball>();
		if(ball)
		{

			ball.setInUse(false);
			GameScript.getInstance().newBall(true);
		}
		Powerup pu = col.gameObject.GetComponent<Powerup>();
		// The Powerup component may sit on the collider's parent instead.
		if(pu == null && col.transform.parent)
		{
			pu = col.transform.parent.gameObject.GetComponent<Powerup>();
		}
		if(pu)
		{
			pu.removeMe();
		}
	}
}
