using UnityEngine;

/*
 * 
 * I made this class to resize a powerup so i can affect Ball size and
 * Paddle size through reusing a class and resize it.
 * 
 * */

public class ResizableObject : MonoBehaviour {


	#region resize
	private float m_resizeTTL 			= 0;
	private float m_maxResizeTimeTTL 	= 0;
	public bool resizeXAxis = true;
	public bool resizeYAxis = true;
	public bool resizeZAxis = true;

	#endregion resize

	#region private variables
	/// <summary>
	/// Awake overwrites this with the real localScale.
	/// </summary>
	private Vector3 m_initalScale 	= new Vector3(10, 10, 10);
	private string m_resizeText;
	#endregion private variables

	#region initialization
	// Use this for initialization
	public virtual void Awake () {
		//setup scale;
		m_initalScale = transform.localScale;
	}
	#endregion initialization

	#region drawTicsList

	/// <summary>
	/// Fraction of resize time left: 1 right after resize, then falling to 0 and below.
	/// </summary>
	public float getResizeAsScalar(){
		
		return m_resizeTTL / m_maxResizeTimeTTL;
	}


	public void setResizeText(string str)
	{
		m_resizeText = str;
	}

	public string getResizeText()
	{
		return m_resizeText;
	}

	#endregion drawTicsList

	#region updater
	
	
	#region internalResize
	/// <summary>
	/// Scale always starts from the initial scale, so pickups never compound: 0.5 taken twice is
	/// still half size. A scalar of 0 counts as 1.
	/// </summary>
	public void resize(float scalar, float ttl)
	{

		Vector3 scale = m_initalScale;
		
		if(0 == scalar)
			scalar = 1;
		
		if(resizeXAxis)
			scale.x *= scalar;
		if(resizeYAxis)
			scale.y *= scalar;
		if(resizeZAxis)
			scale.z *= scalar;

		transform.localScale = scale;
		
		m_maxResizeTimeTTL 	= ttl;
		m_resizeTTL 		= ttl;
	}
	
	/// <summary>
	/// Once the timer is below zero, the scale is reset to the initial scale on every call until
	/// the next resize.
	/// </summary>
	public void resizeUpdate(float dt){
		
		
		m_resizeTTL 	-= dt;
		
		//set my state to normal
		if(m_resizeTTL < 0){
			//set it back to default
			transform.localScale = m_initalScale;
		}
	}
	#endregion internalResize
	
	
	#endregion updater

}
