#define SHOW_ADS
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System.Collections;
using System.Collections.Generic;

public class GameScript : MonoBehaviour {
	public enum State
	{
		INIT,
		PLAY,
		WAIT,
		DEFEAT,
		VICTORY,
	};
	private State m_state;
	private static int MAX_NOM_BALLS = 5;
	private static int MAX_PROGRESS_BARS = 3;

#if SHOW_ADS
	AdManager adManager;
#endif
	public GameObject PausePanel;
	
	public GameObject BtnPause ;

	public GameObject BtnStart ;
	
	public GameObject LevelCompleted ;
	
	public GameObject LevelFailed ;
	
	public GameObject LevelEndPanel ;

	public GameObject Star_1;
	public GameObject Star_2;
	public GameObject Star_3;

	public float waitTime = 0.5f;
	public int initalNomLives = 3;
	public int maxNomLives = 5;
	
	private int m_nomLives = 3;
	private Ball[] m_balls = new Ball[MAX_NOM_BALLS];
	private Progressbar[] m_progressbars = new Progressbar[MAX_PROGRESS_BARS];
	private Progressbar m_paddleSizePB = new Progressbar();
	private Progressbar m_fireBallPB = new Progressbar();
	private Progressbar m_ballSizePB = new Progressbar();
	private float m_ballSize = 1;
	public float timeBetweenMultiBall = 0.5f;
	public	float powerupCooldown = 15f;
	public GUIText guiText0;
	public GUISkin guiSkin0;
	public GrayscaleEffect m_grayscaleEffect;
	public bool useTime = true;
	public int scoreLossOnDeath = 120;
	private bool m_paused = false;
	private Paddle m_paddle;
	private int m_score = 0;
	private int m_startTotalScore;
	public GameObject[] powerupList;
	private float m_powerupCooldown;
	public Color colorReadySetGo = Color.grey;
	public Color smallerPaddleColor = Color.grey;
	public Color biggerPaddleColor = Color.grey;
	public Color biggerBallColor = Color.grey;
	public Color smallerBallColor = Color.grey;
	public Color extraPointColor = Color.grey;
	public Color fireColor = Color.red;
	public Color nukeColor = Color.gray;
	public Color extraLifeColor = Color.white;
	public Color minusLifeColor = Color.black;
	public Color weaponReloadColor = Color.gray;
	public Vector3 initalBallPos = new Vector3(0,5,0);
	public Texture t0;
	public Texture t1;
	public SoundQueue soundQueue;
	public AudioClip getReadyAC, getSetAC, goAC,	defeatAC, victoryAC, onHitAC;
	private int m_blockCount = 0;
	private Timer m_timer;

	public Text ScoreText,LifeText, TimeText;

	 private static GameScript m_instance;
	private bool m_gameover  = false;
	private float m_fireExtraDamage = 0;
	public GameObject ballObject;
	private int m_ballCount = 0;

	private void Awake()
	{
		m_grayscaleEffect = Camera.main.GetComponent<GrayscaleEffect>();

		#if SHOW_ADS
			adManager = GameObject.Find("AdManager").GetComponent<AdManager>();
		#endif

		Star_1.SetActive(false);
		Star_2.SetActive(false);
		Star_3.SetActive(false);

		PausePanel.SetActive(false);
		LevelFailed.SetActive (false);
		LevelCompleted.SetActive(false);
		LevelEndPanel.SetActive(false);

		int lives = Globals.getIntValue(Globals.Upgrade.MAX_LIVES,0);
		if(lives == 0){
			lives = 1;
		}
		maxNomLives =  lives + 4;

		m_nomLives = initalNomLives;

		m_progressbars[0] = m_paddleSizePB;
		m_progressbars[1] = m_ballSizePB;
		m_progressbars[2] = m_fireBallPB;

		m_score = 0;
		m_startTotalScore = getTotalScore();
		m_instance = this;
		m_timer = gameObject.GetComponent<Timer>();
		for(int i = 0; i < MAX_NOM_BALLS; i++)
		{
			GameObject go = (GameObject)Instantiate(ballObject,initalBallPos,Quaternion.identity);
			if(go)
			{
				m_balls[i] = go.GetComponent<Ball>();
				if(m_balls[i])
				{
					m_balls[i].setInUse(false);
				}
			}
		}
		m_paddle = (Paddle)FindObjectOfType(typeof(Paddle));
		setPaused(true);



	}

	void updateBallCount()
	{
		m_ballCount = 0;
		for(int i = 0; i < MAX_NOM_BALLS; i++)
		{
			if(m_balls[i].isInUse())
			{
				m_ballCount++;
			}
		}
	}
	void Update()
	{
		float dt = Time.deltaTime;
		setTotalScore(m_startTotalScore + m_score);

		ScoreText.text = m_score.ToString ();


		for(int i = 0; i < MAX_PROGRESS_BARS; i++)
		{
			m_progressbars[i].update(dt);
		}

		m_powerupCooldown -= dt;
		this.updateBallCount();

		if(useTime && m_timer.hasExpired() && m_state != State.DEFEAT)
		{
			handleDefeat();
		}

		TimeText.text = m_timer.getAsString();
		if(useTime && m_timer)
		{

			TimeText.text = m_timer.getAsString();
		}

		LifeText.text = m_nomLives.ToString() + " / "+ maxNomLives.ToString ();
		if(!m_gameover && m_state == State.PLAY && Input.GetKeyDown(KeyCode.Escape))
		{
			setPaused(true);
		}
	}

	public void createPowerup(Vector3 spawnPos)
	{
		if(m_powerupCooldown < 0)
		{
			int  i = Random.Range(0,powerupList.Length);
			Instantiate(powerupList[i],spawnPos,Quaternion.identity);
			m_powerupCooldown = powerupCooldown;
		}

	}

	public void addPowerbar(Progressbar pb, string name,float ttl)
	{
		if(pb != null)
		{
			pb.turnOn(name,ttl);
		}
	}
	public void setBallOnFire(int extraDamage, float ttl)
	{
		string str = "Fireball!";
		this.setTimedText(str,2,fireColor);
		this.addPowerbar(m_fireBallPB,str,ttl);
		this.m_fireExtraDamage = extraDamage;
		for(int i = 0; i < MAX_NOM_BALLS; i++)
		{
			if(m_balls[i] !=null && m_balls[i].isInUse())
			{
				m_balls[i].setOnFire(extraDamage,ttl);
			}
		}


	}

	public void handleMultiBall(int nom)
	{
		string str = "Multiball!";
		this.setTimedText(str,2,colorReadySetGo);
		StartCoroutine(createMultiBallEx(nom));
	}
	IEnumerator createMultiBallEx(int nom)
	{
		for(int i = 0; i < MAX_NOM_BALLS; i++)
		{
			if(!m_balls[i].isInUse() && nom > 0)
			{

				m_balls[i].setInUse(true);
				m_balls[i].reset();
				if(m_ballSizePB != null)
				{
					m_balls[i].resize(m_ballSize, m_ballSizePB.getTTL() );
				}
				if(m_fireBallPB != null)
				{
					m_balls[i].setOnFire((int)m_fireExtraDamage, m_fireBallPB.getTTL());
				}
				m_balls[i].fire();
				yield return new WaitForSeconds(timeBetweenMultiBall);
				nom--;
			}
		}
	}
	public void resizeBall(float scalar, float ttl)
	{
		string str = "Bigger Ball!";
		Color c = biggerBallColor;
		m_ballSize = scalar;
		if(scalar < 1)
		{
			c = smallerBallColor;
			str = "Smaller Ball!";
		}
		this.addPowerbar(m_ballSizePB,str,ttl);
		this.setTimedText(str,2,c);
		for(int i = 0; i < MAX_NOM_BALLS; i++)
		{
			if(m_balls[i] != null)
			{
				m_balls[i].setResizeText(str);
				m_balls[i].resize(scalar,ttl);
			}
		}
	}

	public void resizePaddle(float scalar, float ttl)
	{
		string str = "Bigger Paddle!";
		Color c = biggerPaddleColor;
		if(scalar <= 1)
		{
			str = "Smaller Paddle!";
			c = smallerPaddleColor;
		}
		this.addPowerbar(m_paddleSizePB,str,ttl);
		this.setTimedText(str,2,c);
		m_paddle.setResizeText(str);
		m_paddle.resize(scalar,ttl);
	}

	public void onNuke(float nukeDamage, float nukeDelayTime)
	{
		this.setTimedText("NUKE!" ,5,nukeColor);
		StartCoroutine(handleNuke((int)nukeDamage,nukeDelayTime));
		for(int i = 0; i < MAX_NOM_BALLS; i++)
		{
			if(m_balls[i].isInUse())
			{
				m_balls[i].GetComponent<Rigidbody>().isKinematic = false;
			}
		}
	}
	IEnumerator handleNuke(int nukeDamage, float nukeDelayTime)
	{
		yield return new WaitForSeconds(nukeDelayTime);
		Block[] blocks = (Block[])FindObjectsOfType(typeof(Block));
		for(int i = 0; i < blocks.Length; i++)
		{
			blocks[i].onHit(blocks[i].transform.position, nukeDamage);
		}

	}
	public void weaponReload(int weaponIndex)
	{
		this.setTimedText("WEAPON RELOAD!" ,2,weaponReloadColor);
		m_paddle.weaponReload(weaponIndex);
	}

	public void modifyLife(int lifeModifier)
	{
		string gainedOrLost = "gained ";
		Color c = extraLifeColor;
		if(lifeModifier < 0)
		{
			gainedOrLost = "lost ";
			c = minusLifeColor;
		}

		this.setTimedText("You "+gainedOrLost+Mathf.Abs(lifeModifier).ToString()+" life!" ,2,c);
		m_nomLives+= lifeModifier;
		if(m_nomLives > maxNomLives)
		{
			m_nomLives = maxNomLives;
		}
		if(m_nomLives < 0)
		{
			m_nomLives = 0;
		}
	}

    public void OnClickPause()
    {
        if (m_state == State.PLAY)
        {
            setPaused(true);
            PausePanel.SetActive(true);
#if SHOW_ADS
			adManager.showUnityAds();
			Debug.Log("Show Unity Ads");
			#endif
        }
    }
	public void OnClickResume()
	{
		setPaused(false);
		PausePanel.SetActive (false);
	}
	
	public void OnClickMainMenu()
	{
		setPaused (false);
#if SHOW_ADS
		adManager.showUnityAds();
		Debug.Log("Show Unity Ads");
		#endif
		Application.LoadLevel (0);
	}

	public void OnClickLevelManager()
	{
		setPaused (false);
		PlayerPrefs.SetString (GameDataBase.LastLoadedScene, Application.loadedLevelName);
		Debug.Log ("Last Loaded Scene Name is = " + PlayerPrefs.GetString (GameDataBase.LastLoadedScene) + "\n");
#if SHOW_ADS
		adManager.showChartboostAds();
		Debug.Log("Show Unity Ads");
#endif
		Application.LoadLevel (0);
		
	}
	
	public void OnClickRestart()
	{
		setPaused (false);
		#if SHOW_ADS
		adManager.ShowAdMobInterstitial();
		#endif
		Application.LoadLevel (Application.loadedLevel);
	}
	
	public void OnClickNext()
	{
		
		if (Application.loadedLevel + 1 < Application.levelCount) 
		{
			setPaused (false);
			#if SHOW_ADS
			adManager.showChartboostAds();
			Debug.Log("Show Unity Ads");
			#endif
			Application.LoadLevel (Application.loadedLevel+1);
		} 
		else
		{
			setPaused (false);
			#if SHOW_ADS
			adManager.showChartboostAds();
			Debug.Log("Show Unity Ads");
			#endif
			Application.LoadLevel (1);
		}

	}



	


	
	public void OnClickStart()
	{
		newBall(false);

		//UI Buttons
		BtnStart.SetActive (false);
		BtnPause.SetActive (true);
	}






	void OnGUI()
	{
		switch (m_state) 
		{
		case State.INIT:
			BtnStart.SetActive (true);
			break;


		case State.VICTORY:
			if(m_timer)
			{
				m_timer.setOn(false);
			}

			LevelEndPanel.SetActive(true);

			LevelCompleted.SetActive(true);
			float timeLeft = m_timer.getTimeRemaining();
			if(timeLeft>0f && timeLeft<120f)
			{
				PlayerPrefs.SetInt("RankingOfLevel_"+Application.loadedLevel,1);
				Star_1.SetActive(true);			
			}
			
			if(timeLeft>120f && timeLeft<179f)
			{
				PlayerPrefs.SetInt("RankingOfLevel_"+Application.loadedLevel,2);
				Star_2.SetActive(true);			
			}
			
			if(timeLeft > 179f)
			{
				PlayerPrefs.SetInt("RankingOfLevel_"+Application.loadedLevel,3);
				Star_3.SetActive(true);			
			}
		break;

		case State.DEFEAT:
			if(m_timer)
			{
				m_timer.setOn(false);
			}
			LevelEndPanel.SetActive(true);
			LevelFailed.SetActive(true);
		break;


		}
		onGUI();
	}

	public bool isPlayState()
	{
		return m_state == State.PLAY;
	}
	void onGUI()
	{
		GUI.skin = guiSkin0;
		for(int i = 0; i < MAX_PROGRESS_BARS; i++)
		{
			float p = m_progressbars[i].getResizeAsScalar();
			if(p > 0)
			{
				GUIHelper.drawHealthBar(GUIHelper.screenRect(0+0.22f*i+0.125f,0,0.15f,0.055f),p,t0,t1);
				GUI.Label(GUIHelper.screenRect(0+0.22f*i+0.125f,0,0.15f,0.055f),m_progressbars[i].name);
			}
		}

	}
	public void addBlock()
	{
		m_blockCount++;
	}
	public void onHitBlock()
	{
		if(GetComponent<AudioSource>())
		{
			GetComponent<AudioSource>().clip = onHitAC;
			GetComponent<AudioSource>().Play();
		}
	}
	public void removeBlock()
	{
		m_blockCount--;
		if(m_blockCount == 0)
		{
			handleVictory();
		}
	}

	public void newBall(bool lossBall)
	{
		updateBallCount();
		if(m_ballCount == 0)
		{
			if(lossBall)
			{
				m_nomLives--;
				m_score-=scoreLossOnDeath;
				if(m_score < 0)
				{
					m_score = 0;
				}
			}

			if(m_nomLives > 0)
			{
				m_state = State.WAIT;
				StartCoroutine(waitForBall());
			}
			else
			{
				handleDefeat();
			}
		}
	}
	IEnumerator waitForBall()
	{
		if(!m_gameover)
		{
			m_state = State.WAIT;
			setPaused(false);
			m_balls[0].reset();
			handleAudio(getReadyAC,true);
			setText("Get Ready!",colorReadySetGo);
			yield return new WaitForSeconds(waitTime);
		}
		if(!m_gameover)
		{
			handleAudio(getSetAC,true);
			setText("Get Set!",colorReadySetGo);
			yield return new WaitForSeconds(waitTime);
		}
		if(!m_gameover)
		{
			handleAudio(goAC,true);
			setText("Go!",colorReadySetGo);
			yield return new WaitForSeconds(waitTime);
			setText(string.Empty,Color.white);
			m_balls[0].fire();
			m_state = State.PLAY;
		}
	}



	void setTimedText(string str, float waitTime, Color color)
	{
		StartCoroutine(_setTimedText(str, waitTime, color));
	}

	IEnumerator _setTimedText(string str, float waitTime, Color color)
	{
		setText(str,color);
		yield return new WaitForSeconds(waitTime);
		setText(string.Empty,Color.white);
	}


	void setText(string str, Color color)
	{

		if(guiText0)
		{
			guiText0.material.color= color;
			guiText0.text = str;
		}
	}
	void togglePaused()
	{
		m_paused = m_paused?false:true;
		setPaused(m_paused);
	}
	void setPaused(bool paused)
	{
		m_paused = paused;
		Time.timeScale = paused?0:1;
		if(m_grayscaleEffect)
		{
			m_grayscaleEffect.enabled = paused;
		}
	}

	public void handleAudio(AudioClip audioClip, bool clearQueue)
	{
		if(soundQueue && audioClip)
		{
			soundQueue.playSoundInQueue(audioClip,clearQueue);
		}

	}

	void setTotalScore(int totalScore)
	{
		PlayerPrefs.SetInt("BRICK_OUT_TOTAL_SCORE",totalScore);
		Globals.setTotalScore(totalScore);
	}

	void addTotalScore(int score)
	{
		setTotalScore(getTotalScore() + score);
	}
	int getTotalScore()
	{
		return Globals.getTotalScore(0);
	}

	public void handleVictory()
	{
		m_gameover  = true;
		if(m_state!= State.VICTORY)
		{
			handleAudio(victoryAC,false);
			Globals.setNomLives(m_nomLives);
		}
		m_state = State.VICTORY;
		
		if (Application.loadedLevel >= PlayerPrefs.GetInt (GameDataBase.LevelCleared)) 
		{
			PlayerPrefs.SetInt(GameDataBase.LevelCleared,Application.loadedLevel+1);
		}
	}

	public void handleDefeat()
	{
		m_gameover = true;
		if(m_state!= State.DEFEAT)
		{
			handleAudio(defeatAC,false);
		}
		m_state = State.DEFEAT;

	}


	public void addScore(int score, bool powerup)
	{
		if(powerup)
		{
			setTimedText(score.ToString() + " extra points",2,extraPointColor);
		}
		m_score += score;
		if(m_score < 0)
		{
			m_score = 0;
		}
	}
	public void damageArea(Vector3 pos,float radius, float damage)
	{
		Block[] blocks = (Block[])FindObjectsOfType(typeof(Block));
		for(int i = 0; i < blocks.Length; i++)
		{
			float d=(pos - blocks[i].transform.position).magnitude;
			if(d < radius)
			{
				float dam = (1-(d/radius))*damage;
				blocks[i].onHit(blocks[i].transform.position, (int)dam);
			}
		}
	}
	public static GameScript getInstance()
	{
		return m_instance;
	}
	int getBlockCount()
	{
		return m_blockCount;
	}
	public bool isGameOver()
	{
		return m_gameover;
	}
}
