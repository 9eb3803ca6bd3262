using UnityEngine;

public class Powerup : MonoBehaviour{


	public enum PowerupType
	{
		BonusPoints,
		PaddleResize,
		BallResize,
		FireBall,
		MultiBall,
		LifeModify,
		Nuke,
		WeaponReload
		
	};

	public PowerupType powerupType;
	/// <summary>
	/// The meaning depends on powerupType. Most handlers cast it to int, so 2.7 becomes 2.
	/// </summary>
	public float val 				=  0;				//ion-duh-val! pef nef val
	public GameObject onCollect 	= null;
	public AudioClip audioClip 		= null;
	public float destroyTime 		= 2.0f;

	/// <summary>
	/// Passed as the effect duration for nuke, fire ball and both resizes.
	/// </summary>
	public float ttl 				= 4.0f; 			//y! ttl : time to... 

	#region physics
	public float moveSpeed 			= 10.0f; 			//doh! cause they fall, well move
	public float rotateSpeed 		= 40.0f; 			//bof! cause they pretty
	#endregion physics

	#region graphics
	public bool useTod 				= true;				//Tod :=  TTL->Destroy, i made this up but i can relax, i think its  correct  sort have.
	#endregion graphics

	#region overlap/hack
	public float powerupHeight		= 5.0f;				//geronimo! jumps on table (with some latency plz dont sue them), this is a hack below
	#endregion overlap/hack

	#region collision
	public void OnTriggerEnter(Collider col){

		Paddle paddle = col.gameObject.GetComponent<Paddle>();
		// The Paddle component may sit one level above the collider that was hit, so the parent is
		// checked too.
		if(null == paddle && col.transform && col.transform.parent){
			paddle = col.transform.parent.GetComponent<Paddle>();
		}

		// Only paddle contacts collect; any other trigger is ignored.
		if(paddle){
			// The effect is applied before removeMe destroys this object.
			handlePowerup();
			removeMe();
		}
	}
	#endregion collision

	#region GAME LOGIC
	public void handlePowerup(){

		//play audio, FOR da powar!
		if(audioClip){
			GameScript.getInstance().handleAudio(audioClip, false);
		}

		switch(powerupType){
		
			case PowerupType.BonusPoints:
				{
					handleBonusPoints();
					
				}
				break;
		
			case PowerupType.PaddleResize:
				{	
					handlePaddleResize();	
				}
				break;
		
			case PowerupType.BallResize:
				{
					handleBallResize();
				}
				break;

			case PowerupType.FireBall:
			{
				handleFireBall();
			}
			break;
		
			case PowerupType.MultiBall:
			{
				handleMultiBall();
			}
			break;

			case PowerupType.LifeModify:
			{
				handleLifeModify();
			}
			break;

			case PowerupType.Nuke:
			{
				handleNuke();
			}
			break;

			case PowerupType.WeaponReload:
			{
				handleWeaponReload();
			}
			break;
			
		}
	}

	public void handleWeaponReload()
	{
		GameScript.getInstance().weaponReload((int)val);
	}

	public void handleNuke()
	{
		GameScript.getInstance().onNuke(val, ttl);
	}

	public void handleLifeModify()
	{
		GameScript.getInstance().modifyLife((int) val);
	}

	public void handleMultiBall()
	{
		GameScript.getInstance().handleMultiBall((int)val);
	}

	public void handleFireBall()
	{
		GameScript.getInstance().setBallOnFire((int)val, ttl);
	}

	public void handleBallResize()
	{
		GameScript.getInstance().resizeBall(val, ttl);
	}

	public void handlePaddleResize()
	{
		GameScript.getInstance().resizePaddle(val, ttl);
	}

	public void handleBonusPoints()
	{
		GameScript.getInstance().addScore((int)val, true);
	}

	public void removeMe()
	{
		if(onCollect){
			GameObject oc = (GameObject)Instantiate(onCollect, transform.position, Quaternion.identity);

			// With useTod off, the spawned collect effect stays in the scene.
			if(useTod)
				Destroy(oc, destroyTime);
		}

		Destroy (this.gameObject);
	}

	#endregion GAME LOGIC


	#region outer world
	public void Update(){
	
		//move me
		GetComponent<Rigidbody>().velocity = new Vector3(0,0,moveSpeed);
		
		//spin me
		transform.Rotate(0,0,rotateSpeed * Time.deltaTime);
	}

	/// <summary>
	/// Runs after Update and pins y to powerupHeight every frame, which keeps the pickup at table
	/// height without gravity.
	/// </summary>
	private void LateUpdate(){

		//hack hack!:  80%   d: I cant figure how to mk them fall on table without renabling gravity.

		Vector3 pos = transform.position;
		pos.y = powerupHeight;
		transform.position = pos;
	}

	#endregion outer wolrd

}
