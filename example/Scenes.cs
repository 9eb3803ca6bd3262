// The scenes that Unity would load from its scene files: scene 0 is the menu, scenes 1 to 40 the
// levels, which share one layout. Art and sound are blank placeholders.
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	public const int LevelCount = 40;

	/// <summary>
	/// Scene indices follow registration order, so MainMenu is 0 and LevelN is N, which makes 1 to
	/// 40 the levels. All levels run the same builder and differ only by index.
	/// </summary>
	public static void Register()
	{
		Engine.Register("MainMenu", buildMenu);
		for(int level = 1; level <= LevelCount; level++)
		{
			Engine.Register("Level" + level, buildLevel);
		}
	}

	static AudioClip clip(string name, float seconds)
	{
		// The sample count is seconds times a 44100 Hz rate, in one channel; 0.1 seconds gives
		// 4410 samples and a clip whose length is 0.1.
		return AudioClip.Create(name, (int)(seconds * 44100), 1, 44100, false);
	}

	static GameObject make(string name, Vector3 position)
	{
		var go = new GameObject(name);
		go.transform.position = position;
		return go;
	}

	static GameObject inactive(string name)
	{
		var go = new GameObject(name);
		go.SetActive(false);
		return go;
	}

	static Text text(string name)
	{
		return new GameObject(name).AddComponent<Text>();
	}

	// The menu: the handler and the level-select grid, one object for each of its GameObject fields.
	// Locks show until the grid says otherwise; buttons, highlights and stars are hidden.
	static void buildMenu()
	{
		var menu = new GameObject("Menu");
		menu.AddComponent<MainMenuHandler>();
		var levels = menu.AddComponent<LevelsManager>();
		menu.AddComponent<AudioSource>();
		levels.myClip = clip("Click", 0.1f);
		// Only fields typed exactly GameObject take part, and each is set straight into the
		// component. The scene is still loading, so LevelsManager has not had Awake yet and finds
		// them all in place when it wakes.
		foreach(FieldInfo field in typeof(LevelsManager).GetFields().Where(f => f.FieldType == typeof(GameObject)))
		{
			var go = new GameObject(field.Name);
			go.SetActive(field.Name.EndsWith("Locked"));
			field.SetValue(levels, go);
		}
	}

	/// <summary>
	/// Runs while the engine is loading, so no script wakes until every field below is set; after
	/// the build, each active object is woken.
	/// </summary>
	static void buildLevel()
	{
		var camera = new GameObject("Main Camera");
		camera.AddComponent<Camera>();
		camera.AddComponent<GrayscaleEffect>();
		camera.AddComponent<ColorCorrectionEffect>().textureRamp = new Texture2D(256, 1) { name = "Ramp" };
		camera.AddComponent<EdgeDetectEffect>();
		new GameObject("AdManager").AddComponent<AdManager>();

		var sounds = new GameObject("SoundQueue");
		sounds.AddComponent<AudioSource>();

		var gameObject = new GameObject("GameScript");
		var game = gameObject.AddComponent<GameScript>();
		gameObject.AddComponent<Timer>();
		gameObject.AddComponent<AudioSource>();
		game.soundQueue = sounds.AddComponent<SoundQueue>();
		game.PausePanel = inactive("PausePanel");
		game.BtnPause = inactive("BtnPause");
		game.BtnStart = new GameObject("BtnStart");
		game.LevelCompleted = new GameObject("LevelCompleted");
		game.LevelFailed = new GameObject("LevelFailed");
		game.LevelEndPanel = new GameObject("LevelEndPanel");
		game.Star_1 = new GameObject("Star_1");
		game.Star_2 = new GameObject("Star_2");
		game.Star_3 = new GameObject("Star_3");
		game.ScoreText = text("ScoreText");
		game.LifeText = text("LifeText");
		game.TimeText = text("TimeText");
		game.guiText0 = new GameObject("Message").AddComponent<GUIText>();
		game.guiSkin0 = new GUISkin();
		game.t0 = new Texture2D(1, 1) { name = "BarBack" };
		game.t1 = new Texture2D(1, 1) { name = "BarFront" };
		game.getReadyAC = clip("GetReady", 0.4f);
		game.getSetAC = clip("GetSet", 0.4f);
		game.goAC = clip("Go", 0.3f);
		game.defeatAC = clip("Defeat", 1.5f);
		game.victoryAC = clip("Victory", 1.5f);
		game.onHitAC = clip("Hit", 0.1f);

		// As a template, the ball stays out of the scene's objects and is only cloned, so the
		// scene holds no ball until the game instantiates one.
		var ball = Engine.Template("Ball");
		ball.AddComponent<Ball>();
		ball.AddComponent<Rigidbody>();
		ball.AddComponent<Collider>();
		game.ballObject = ball;

		var collect = Engine.Template("CollectEffect");
		// Row i holds val and ttl for the powerup type whose enum value is i. The row count, 8,
		// sets the length of powerupList.
		float[,] values = { { 100, 0 }, { 1.5f, 10 }, { 2, 10 }, { 2, 10 }, { 2, 0 }, { 1, 0 }, { 5, 1 }, { 1, 0 } };
		game.powerupList = new GameObject[values.GetLength(0)];
		for(int i = 0; i < values.GetLength(0); i++)
		{
			var type = (Powerup.PowerupType)i;
			var go = Engine.Template("Powerup" + type);
			var powerup = go.AddComponent<Powerup>();
			powerup.powerupType = type;
			powerup.val = values[i, 0];
			powerup.ttl = values[i, 1];
			powerup.moveSpeed = -10;
			powerup.onCollect = collect;
			powerup.audioClip = clip(type.ToString(), 0.5f);
			go.AddComponent<Rigidbody>();
			// With a trigger collider, a host contact with a powerup sends OnTriggerEnter and
			// OnTriggerExit rather than OnCollisionEnter.
			go.AddComponent<Collider>().isTrigger = true;
			game.powerupList[i] = go;
		}

		var paddleObject = make("Paddle", new Vector3(0, 5, -10));
		var paddle = paddleObject.AddComponent<Paddle>();
		paddleObject.AddComponent<Rigidbody>();
		paddleObject.AddComponent<Collider>();
		// One LaserShot template serves both lasers. Each laser holds 10 shots and the rocket
		// launcher 3, and each starts full.
		var laserShot = projectile("LaserShot", 2, 4);
		paddle.lasers = new[] { gun("Laser1", -1, paddleObject, laserShot, 10), gun("Laser2", 1, paddleObject, laserShot, 10) };
		paddle.lasersAnimations = paddle.lasers.Select(l => l.gameObject.AddComponent<Animation>()).ToArray();
		paddle.lasersUpAC = new AnimationClip { name = "LasersUp" };
		paddle.lasersDownAC = new AnimationClip { name = "LasersDown" };
		paddle.rocketLauncher = gun("RocketLauncher", 0, paddleObject, projectile("RocketShot", 4, 6), 3);
		paddle.rocketAnimation = paddle.rocketLauncher.gameObject.AddComponent<Animation>();
		paddle.rocketUpAC = new AnimationClip { name = "RocketUp" };
		paddle.rocketDownAC = new AnimationClip { name = "RocketDown" };
		text("RocketText");
		text("LaserText");

		for(int row = 0; row < 2; row++)
		{
			for(int column = 0; column < 4; column++)
			{
				// Eight blocks, Block1 to Block8. Across, x runs -4.5, -1.5, 1.5, 4.5; z is 10 for
				// the first row and 12 for the second, whose blocks get health 2 instead of 1.
				var block = make("Block" + (row * 4 + column + 1), new Vector3(column * 3 - 4.5f, 5, 10 + row * 2));
				block.AddComponent<Block>().health = row + 1;
				block.AddComponent<Collider>();
			}
		}

		// Sits at z -20, behind the paddle at z -10, with a trigger collider.
		var bounds = make("OutOfBounds", new Vector3(0, 5, -20));
		bounds.AddComponent<OutOfBounds>();
		bounds.AddComponent<Collider>().isTrigger = true;
		var fog = new GameObject("Fog");
		fog.AddComponent<FogMover>();
		fog.AddComponent<Renderer>();
		var label = new GameObject("LevelNumber");
		label.AddComponent<LevelNumber>();
		label.AddComponent<Text>();
	}

	static GameObject projectile(string name, float radius, float damage)
	{
		var go = Engine.Template(name);
		// Laser shots and rockets both use the Rocket script; only radius and damage set them
		// apart (2 and 4 for lasers, 4 and 6 for rockets).
		var rocket = go.AddComponent<Rocket>();
		rocket.radius = radius;
		rocket.damage = damage;
		go.AddComponent<Rigidbody>();
		go.AddComponent<Collider>();
		return go;
	}

	static SimpleGun gun(string name, float x, GameObject paddle, GameObject shot, int bullets)
	{
		// Placed at the paddle's position shifted along x, then parented to it. With the paddle at
		// (0, 5, -10), Laser1 sits at (-1, 5, -10) and Laser2 at (1, 5, -10).
		var go = make(name, paddle.transform.position + new Vector3(x, 0, 0));
		go.transform.parent = paddle.transform;
		var simpleGun = go.AddComponent<SimpleGun>();
		simpleGun.projectileObject = shot;
		simpleGun.maxNomBullets = simpleGun.currentNomBullets = bullets;
		go.AddComponent<AudioSource>().clip = clip(name + "Shot", 0.2f);
		return simpleGun;
	}
}
