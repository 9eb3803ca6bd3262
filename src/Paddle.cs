/*
 * Player paddle that either slides along x between limits set around its start point or orbits the
 * origin at circleRadius while facing inward. Each frame, getDx merges on-screen button flags with
 * the Horizontal axis into one steering value. updatePaddle then runs the base resize timer and
 * fires lasers on Z or rockets on X. Ammo counts go to two UI texts, and GameScript calls
 * weaponReload to refill a weapon.
 */
using UnityEngine;
using UnityEngine.UI;

public class Paddle : ResizableObject {
	public Text LaserText;
	public Text RocketText;

	public enum PaddleType
	{
		X_LINE,
		CIRCLE,
	}

	public float moveSpeed = 5;
	public float minX = -10; // only used for X_LINE
	public float maxX = 10;  // only used for X_LINE
	public float rotateSpeed = 10; //only used for CIRCLE
	public float circleRadius = 20; //only used for CIRCLE
	public SimpleGun[] lasers;
	public SimpleGun rocketLauncher;
	public Animation rocketAnimation;
	public AnimationClip rocketUpAC;
	public AnimationClip rocketDownAC;
	public Animation[] lasersAnimations;
	public AnimationClip lasersUpAC;
	public AnimationClip lasersDownAC;
	private Vector3 m_origin;
	public PaddleType paddleType = PaddleType.X_LINE;
	public float initalTime;
	private float m_time;
	private float m_dx = 0;

	public bool Left_Down, Left_up;
	public bool Right_Dwon, Right_Up;

	public override void Awake()
	{
		base.Awake();
		// The stored CONTROLS preference is overwritten with 0 on every load.
		PlayerPrefs.SetInt ("CONTROLS", 0);
		
	}
	
	public void Start()
	{
		// initalTime is the start angle in degrees; for example 90 becomes π/2, which places the
		// paddle at x = circleRadius, z = 0.
		m_time = initalTime * Mathf.Deg2Rad;
		m_origin = transform.position;
		// Requires scene objects named RocketText and LaserText; these replace any Text assigned
		// in the inspector.
		RocketText = GameObject.Find("RocketText").GetComponent<Text>();
		LaserText = GameObject.Find("LaserText").GetComponent<Text>();
	}
	
	// Update is called once per frame
	public void Update () 
	{
		if(paddleType == PaddleType.X_LINE)
		{
			lineUpdate();
		}
		if(paddleType == PaddleType.CIRCLE)
		{
			circleUpdate();
		}
		updatePaddle();
		
		if(rocketLauncher)
		{
			RocketText.text = rocketLauncher.getBulletsAsString();
		}
		if(lasers.Length > 0 && lasers[0])
		{
			LaserText.text = lasers[0].getBulletsAsString();
		}
	}
	void circleUpdate()
	{
		Vector3 pos = Vector3.zero;
		pos.y = transform.position.y;
		// The position is taken from the angle before it advances, so input moves the paddle from
		// the next frame on.
		pos.x = Mathf.Sin(m_time)*circleRadius;
		pos.z = Mathf.Cos(m_time)*circleRadius;
		float dx = getDx();
		if(dx != 0)
		{
			m_time +=Time.deltaTime*dx*rotateSpeed;
		}

		transform.position = pos;
		pos = Vector3.zero;
		pos.y =transform.position.y;
		// Looks at the origin at the paddle's own height, so it turns only about the y axis.
		transform.LookAt(pos);

	}

	/// <summary>
	/// Button flags add ±0.02, so holding both cancels to 0. An Up flag is one-shot: it zeroes what
	/// was summed so far and clears itself. On mobile the sum snaps to ±1; elsewhere the Horizontal
	/// axis replaces it, but the flags are still consumed.
	/// </summary>
	private float getDx()
	{
		float dx = 0;
		if(Left_Down)
		{
			dx = dx - 0.02f;
		}
		if(Left_up)
		{
			Left_up=!Left_up;
			dx = 0;
		}
		if(Right_Dwon)
		{
			dx=dx + 0.02f;
		}
		if(Right_Up)
		{
			Right_Up=!Right_Up;
			dx=0;
		}
		
		if(Misc.isMobile())
		{
			if(dx>0)
			{
				dx=1;
			}
			
			if(dx<0)
			{
				dx=-1;
			}
			
		}
		else
		{
			dx=Input.GetAxis ("Horizontal");
		}
		
		return dx;
	}
	void lineUpdate()
	{
		Vector3 pos = transform.position;
		// clamp to max
		float dist = pos.x-m_origin.x;
		// The clamp is relative to the start point: with origin.x 2 and minX -10, an x of -9 gives
		// dist -11, so x is reset to -8.
		if(dist < minX)
		{
			pos.x = m_origin.x + minX;
		}
		if(dist > maxX)
		{
			pos.x = m_origin.x + maxX;
		}
		// update position
		transform.position = pos;
		float dx = getDx();
		// update velocity
		if(dx != 0)
		{
			// With mobile input of ±1, the speed is exactly moveSpeed.
			GetComponent<Rigidbody>().velocity = new Vector3(dx * moveSpeed,0,0);
		}
		else
		{
			GetComponent<Rigidbody>().velocity = Vector3.zero;
		}
	}

	void updatePaddle()
	{
		resizeUpdate(Time.deltaTime);
		
		if(Input.GetKeyDown(KeyCode.Z))
		{
			fireLasers();
		}
		if(Input.GetKeyDown(KeyCode.X))
		{
			fireRockets();
		}
	}

	void playAnimation(Animation animation, AnimationClip ac)
	{
		if(animation)
		{
			animation.Play(ac.name);
		}
	}

	

	// Left Button
	public void MoveLeft_Enter()
	{
		Debug.Log ("MoveLeft_Enter Working");
		Left_Down = true;
		Left_up = false;
	}

	public void MoveLeft_Exit()
	{
		Left_Down = false;
		Left_up = true;
		Debug.Log ("MoveLeft_Exit Working");
	}


	// Right Button
	public void MoveRight_Enter()
	{
		Right_Dwon = true;
		Right_Up = false;
		Debug.Log ("MoveRight_Enter Working");
	}

	public void MoveRight_Exit()
	{
		Right_Dwon = false;
		Right_Up = true;
	}


	public void MoveRight_Down()
	{
		m_dx = 1;
	}




	public void weaponReload(int weaponIndex)
	{
		// Index 0 refills all lasers and 1 refills the rocket launcher; any other index does
		// nothing.
		if(weaponIndex == 0)
		{
			for(int i = 0; i < lasersAnimations.Length; i++)
			{
				playAnimation(lasersAnimations[i],lasersUpAC);
			}
			for(int i = 0; i < lasers.Length; i++)
			{
				if(lasers[i])
				{
					lasers[i].reload();
				}
			}
		}
		else if(weaponIndex == 1)
		{
			playAnimation(rocketAnimation,rocketUpAC);
			if(rocketLauncher)
			{
				rocketLauncher.reload();
			}
		}
	}

	public void fireRockets()
	{
		if(GameScript.getInstance().isPlayState())
		{
			if(rocketLauncher)
			{
				rocketLauncher.fire();
			}
		}
		// Runs even outside play, so an empty launcher always plays its lowering animation.
		if(rocketLauncher && rocketLauncher.currentNomBullets <= 0)
		{
			playAnimation(rocketAnimation,rocketDownAC);
		}
	}

	public void fireLasers()
	{
		if(GameScript.getInstance().isPlayState())
		{
			bool playDown = false;
			for(int i = 0; i < lasers.Length; i++)
			{
				if(lasers[i])
				{
					lasers[i].fire();
					// If any one laser runs dry, the lowering animation plays for every laser.
					if(lasers[i].currentNomBullets <= 0)
					{
						playDown = true;
					}
				}
			}
			if(playDown)
			{
				for(int i = 0; i < lasersAnimations.Length; i++)
				{
					playAnimation(lasersAnimations[i],lasersDownAC);
				}
			}
		}
	}
}
