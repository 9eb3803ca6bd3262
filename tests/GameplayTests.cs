/*
 * Drives whole scenes through Play and Engine, one test per feature. Each test loads a scene or an
 * already started level, then feeds clicks, keys, axis values, touches and frame counts through
 * Play.Run. It then reads object state, UI text, playing clips and PlayerPrefs. The frame counts
 * in the asserts work out at 60 frames per second: 30 frames is half a second and 300 frames is
 * five seconds. The tests that seed saved progress, or carry it from one scene to the next, load
 * with fresh: false.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>One test for each thing the game does, run through the start's scenes and host events.</summary>
public class GameplayTests
{
	/// <summary>
	/// Before the start click the level waits frozen, with time scale 0 and the grayscale camera
	/// effect on. The countdown then steps every 30 frames (half a second), each step with its own
	/// message and a matching clip on the sound queue. A ball is in play only after the third step.
	/// </summary>
	[Fact]
	public void StartLevel()
	{
		Play.Load(1);
		GameScript game = GameScript.getInstance();
		AudioSource queue = game.soundQueue.GetComponent<AudioSource>();
		Assert.True(game.BtnStart.activeSelf);
		Assert.Equal(0, Time.timeScale);
		Assert.True(Camera.main.GetComponent<GrayscaleEffect>().enabled);

		Play.Run("click GameScript.OnClickStart", "frames 1");
		Assert.False(game.BtnStart.activeSelf);
		Assert.True(game.BtnPause.activeSelf);
		Assert.Equal("Get Ready!", Play.Message());
		Assert.Equal("GetReady", queue.playing.name);
		Play.Run("frames 30");
		Assert.Equal("Get Set!", Play.Message());
		Assert.Equal("GetSet", queue.playing.name);
		Play.Run("frames 30");
		Assert.Equal("Go!", Play.Message());
		Assert.Equal("Go", queue.playing.name);
		Play.Run("frames 30");
		Ball ball = Assert.Single(Play.BallsInPlay());
		Vector3 before = ball.transform.position;
		Play.Run("frames 10");
		Assert.True(game.isPlayState());
		// The ball's movement is checked on z, the axis its speed is measured on throughout these
		// tests.
		Assert.NotEqual(before.z, ball.transform.position.z);
		Assert.Equal("0", Play.Text("ScoreText"));
		// Lives start at 3 against a cap of 5, and the five-minute clock has already ticked below
		// 5:00.
		Assert.Equal("3 / 5", Play.Text("LifeText"));
		Assert.Equal("4:59", Play.Text("TimeText"));
	}

	/// <summary>
	/// Full axis for 30 frames puts the paddle between 2 and 2.5. After that it stops at x = 10,
	/// and holding -1 for 400 frames brings it to -10, so travel is held to ±10.
	/// </summary>
	[Fact]
	public void MovePaddle()
	{
		Play.Level();
		Transform paddle = Play.One<Paddle>().transform;
		Play.Run("axis 1", "frames 30");
		Assert.InRange(paddle.position.x, 2, 2.5);
		Play.Run("frames 200");
		Assert.Equal(10, paddle.position.x, 3);
		Play.Run("axis -1", "frames 400");
		Assert.Equal(-10, paddle.position.x, 3);
	}

	[Fact]
	public void BreakBlocks()
	{
		GameScript game = Play.Level();
		// One touch plays the hit clip but leaves the block standing and scores nothing; a block
		// takes two touches.
		Play.Run("touch Ball Block5", "frames 1");
		Assert.Equal("Hit", game.GetComponent<AudioSource>().playing.name);
		Assert.NotNull(Play.Obj("Block5"));
		Assert.Equal("0", Play.Text("ScoreText"));

		// A second touch on Block5 and two touches on Block6 break both blocks at 10 points each,
		// and exactly one powerup drops.
		Play.Run("touch Ball Block5", "touch Ball Block6", "touch Ball Block6", "frames 1");
		Assert.Null(Play.Obj("Block5"));
		Assert.Null(Play.Obj("Block6"));
		Assert.Equal("20", Play.Text("ScoreText"));
		Assert.Single(Play.All<Powerup>());

		// With the ball on fire, a single touch breaks a block.
		game.setBallOnFire(1, 10);
		Play.Run("touch Ball Block7", "frames 1");
		Assert.Null(Play.Obj("Block7"));

		// Clearing the board completes the level on the next frame.
		Play.BreakAll();
		Play.Run("frames 1");
		Assert.True(game.LevelCompleted.activeSelf);
	}

	[Fact]
	public void WinLevel()
	{
		GameScript game = Play.Level(1);
		Play.BreakAll();
		Play.Run("frames 1");
		Assert.Equal("Victory", game.soundQueue.GetComponent<AudioSource>().playing.name);
		// All 8 blocks broken at once, with the whole clock left, earn 3 stars, which are saved
		// under RankingOfLevel_1.
		Assert.True(game.LevelEndPanel.activeSelf && game.LevelCompleted.activeSelf && game.Star_3.activeSelf);
		Assert.Equal(3, PlayerPrefs.GetInt("RankingOfLevel_1"));

		// Back in the menu, level 1 shows as done and level 2 as unlocked.
		Play.Load(0, fresh: false);
		Assert.True(Play.Obj("L1").activeSelf);
		Assert.True(Play.Obj("L2Active").activeSelf);
		Assert.False(Play.Obj("L2Locked").activeSelf);

		// The saved total keeps level 1's score while level 2 is played.
		Play.Load(2, fresh: false);
		// 80 is the 8 blocks of level 1 at 10 points each.
		Assert.Equal(80, Globals.getTotalScore(0));
	}

	[Fact]
	public void LoseBallsAndLives()
	{
		GameScript game = Play.Level();
		game.addScore(200, false);
		// With 200 points, losing the ball costs a life (3 to 2) and drops the score to 80. It
		// also stops every ball and restarts the countdown.
		Play.Run("touch Ball OutOfBounds", "frames 1");
		Assert.DoesNotContain(Play.BallsInPlay(), b => b.GetComponent<Rigidbody>().velocity.z != 0);
		Assert.Equal("2 / 5", Play.Text("LifeText"));
		Assert.Equal("80", Play.Text("ScoreText"));
		Assert.Equal("Get Ready!", Play.Message());
		// After 91 frames, three 30-frame steps plus one, a new ball is served and moving.
		Play.Run("frames 91");
		Assert.True(game.isPlayState());
		Assert.NotEqual(0, Assert.Single(Play.BallsInPlay()).GetComponent<Rigidbody>().velocity.z);

		// Two more losses use up the remaining lives and end the level failed, not completed.
		Play.Run("touch Ball OutOfBounds", "frames 91", "touch Ball OutOfBounds", "frames 1");
		Assert.True(game.LevelEndPanel.activeSelf && game.LevelFailed.activeSelf);
		Assert.False(game.LevelCompleted.activeSelf);
	}

	[Fact]
	public void PowerupDropsMovesAndIsCollected()
	{
		GameScript game = Play.Level();
		// With the list cut down to the PaddleResize template alone, whichever entry the drop from
		// Block1 takes is that one.
		game.powerupList = new[] { game.powerupList[(int)Powerup.PowerupType.PaddleResize] };
		Play.Run("touch Ball Block1", "frames 1");
		Transform drop = Play.One<Powerup>().transform;
		Vector3 start = drop.position;
		// In 30 frames the drop falls 5 units toward negative z, which is 10 per second. It keeps
		// its height of 5 and spins.
		Play.Run("frames 30");
		Assert.Equal(start.z - 5, drop.position.z, 2);
		Assert.Equal(5, drop.position.y);
		Assert.NotEqual(0, drop.rotation.z);

		// Collecting it removes the drop, scales the paddle by 1.5 and shows the message, both on
		// screen and drawn through GUI.
		Play.Run("touch Paddle Powerup", "frames 1");
		Assert.Null(Play.Obj(drop.gameObject.name));
		Assert.Equal(1.5, Play.One<Paddle>().transform.localScale.x, 3);
		Assert.Equal("Bigger Paddle!", Play.Message());
		Assert.Contains(GUI.drawn, d => d.content == "Bigger Paddle!");

		// A second copy lost out of bounds is removed too. Each removal leaves one CollectEffect,
		// hence two.
		Object.Instantiate(game.powerupList[0], Vector3.zero, Quaternion.identity);
		Play.Run("touch OutOfBounds Powerup", "frames 1");
		Assert.Empty(Play.All<Powerup>());
		Assert.Equal(2, Engine.Objects.Count(o => o.name == "CollectEffect(Clone)"));
	}

	[Fact]
	public void Weapons()
	{
		Play.Load(1);
		// Before the start click, Z fires nothing and the laser count stays full.
		Play.Run("key Z", "frames 1");
		Assert.Equal("10 / 10", Play.Text("LaserText"));

		Play.Level();
		// Z spends one bullet and two shots appear.
		Play.Run("key Z", "frames 1");
		Assert.Equal("9 / 10", Play.Text("LaserText"));
		Assert.Equal(2, Play.All<Rocket>().Length);
		// A press on the very next frame is ignored by the cooldown, while a press eight frames
		// later fires.
		Play.Run("key Z", "frames 1");
		Assert.Equal("9 / 10", Play.Text("LaserText"));
		Play.Run("frames 8", "key Z", "frames 1");
		Assert.Equal("8 / 10", Play.Text("LaserText"));

		// X fires a rocket. Placed on Block6, its hit breaks Block6 and Block2 at once but leaves
		// Block5 and Block1, for 20 points.
		Play.Run("key X", "frames 1");
		Assert.Equal("2 / 3", Play.Text("RocketText"));
		Rocket rocket = Play.All<Rocket>().Single(r => r.gameObject.name == "RocketShot(Clone)");
		rocket.transform.position = Play.Obj("Block6").transform.position;
		Play.Run("touch RocketShot Block6", "frames 1");
		Assert.Null(Play.Obj("Block6"));
		Assert.Null(Play.Obj("Block2"));
		Assert.NotNull(Play.Obj("Block5"));
		Assert.NotNull(Play.Obj("Block1"));
		Assert.Equal("20", Play.Text("ScoreText"));

		// Three more presses 10 frames apart empty the launcher from 2 to 0, and the launcher then
		// plays RocketDown.
		Play.Run("frames 10", "key X", "frames 10", "key X", "frames 10", "key X", "frames 1");
		Assert.Equal("0 / 3", Play.Text("RocketText"));
		Assert.Equal("RocketDown", Play.Obj("RocketLauncher").GetComponent<Animation>().playing);
	}

	[Fact]
	public void PauseAndResume()
	{
		GameScript game = Play.Level();
		// Console output is captured only around the pause click, so the log can be checked for
		// the text the pause writes. The finally block restores the output even if the click
		// throws.
		TextWriter console = Console.Out;
		var log = new StringWriter();
		Console.SetOut(log);
		try
		{
			Play.Run("click GameScript.OnClickPause", "frames 1");
		}
		finally
		{
			Console.SetOut(console);
		}
		// Pausing freezes time and turns grayscale on, resuming reverses both, and Escape pauses
		// as well.
		Assert.True(game.PausePanel.activeSelf);
		Assert.Equal(0, Time.timeScale);
		Assert.True(Camera.main.GetComponent<GrayscaleEffect>().enabled);
		Assert.Contains("Ad stand-in", log.ToString());

		Play.Run("click GameScript.OnClickResume", "frames 1");
		Assert.False(game.PausePanel.activeSelf);
		Assert.Equal(1, Time.timeScale);
		Assert.False(Camera.main.GetComponent<GrayscaleEffect>().enabled);

		Play.Run("key Escape", "frames 1");
		Assert.Equal(0, Time.timeScale);
	}

	/// <summary>
	/// Leaving a level destroys the old GameScript. A menu scene runs at time scale 1, while a
	/// level scene waits at 0 for its start click. OnClickNext from level 40 wraps to scene 1, and
	/// OnClickLevelManager records the level it left under LastLoadedScene.
	/// </summary>
	[Theory]
	[InlineData(5, "OnClickMainMenu", 0)]
	[InlineData(5, "OnClickLevelManager", 0)]
	[InlineData(5, "OnClickRestart", 5)]
	[InlineData(5, "OnClickNext", 6)]
	[InlineData(40, "OnClickNext", 1)]
	public void LeaveLevel(int level, string button, int loaded)
	{
		Play.Level(level);
		GameScript old = GameScript.getInstance();
		Play.Run("click GameScript." + button, "frames 1");
		Assert.Equal(loaded, Application.loadedLevel);
		Assert.False(old);
		Assert.Equal(loaded == 0 ? 1 : 0, Time.timeScale);
		if(button == "OnClickLevelManager")
		{
			Assert.Equal("Level5", PlayerPrefs.GetString(GameDataBase.LastLoadedScene));
		}
	}

	[Fact]
	public void TimedBars()
	{
		GameScript game = Play.Level();
		// A 10-second ball resize draws a timer bar at 0.345 of the screen width. After 300 frames
		// (5 s) the front is half the width of the back, and once time runs out nothing more is
		// drawn.
		game.resizeBall(2, 10);
		Play.Run("frames 1");
		Rect back = GUI.drawn.Single(d => d.content == "BarBack").position;
		Assert.Equal(0.345 * Screen.width, back.x, 1);
		Assert.Contains(GUI.drawn, d => d.content == "Bigger Ball!");
		Play.Run("frames 300");
		Assert.Equal(back.width / 2, GUI.drawn.Single(d => d.content == "BarFront").position.width, 0);
		Play.Run("frames 301");
		Assert.Empty(GUI.drawn);
	}

	[Fact]
	public void SoundQueue()
	{
		GameScript game = Play.Level();
		AudioSource source = game.soundQueue.GetComponent<AudioSource>();
		source.pitch = 2;
		// Each clip is 22050 samples at 44100 Hz, half a second long. At pitch 2 the test expects
		// clip a to hold the queue until somewhere between frames 56 and 66, about one second,
		// before b starts.
		AudioClip a = AudioClip.Create("A", 22050, 1, 44100, false), b = AudioClip.Create("B", 22050, 1, 44100, false);
		game.soundQueue.playSoundInQueue(a, false);
		game.soundQueue.playSoundInQueue(b, false);
		Play.Run("frames 1");
		Assert.Same(a, source.playing);
		Play.Run("frames 55");
		Assert.Same(a, source.playing);
		Play.Run("frames 10");
		Assert.Same(b, source.playing);

		// Passing true clears the queue at once, so nothing plays until the next frame starts a.
		game.soundQueue.playSoundInQueue(a, true);
		Assert.Null(source.playing);
		Play.Run("frames 1");
		Assert.Same(a, source.playing);
	}

	[Fact]
	public void LevelSelectGrid()
	{
		// With five levels cleared and rankings on levels 4 and 5, levels 1 to 4 show as done.
		// Level 5 is active and still shows its stored two stars, and level 6 is locked. Only the
		// star object matching a ranking is shown.
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt(GameDataBase.LevelCleared, 5);
		PlayerPrefs.SetInt(GameDataBase.RankingOfLevel_4, 3);
		PlayerPrefs.SetInt(GameDataBase.RankingOfLevel_5, 2);
		Play.Load(0, fresh: false);
		Assert.All(new[] { "L1", "L2", "L3", "L4", "L4Star3", "L5Active", "L5Star2", "L6Locked" }, n => Assert.True(Play.Obj(n).activeSelf, n));
		Assert.All(new[] { "L4Active", "L5", "L5Locked", "L5Star1", "L5Star3", "L6" }, n => Assert.False(Play.Obj(n).activeSelf, n));
	}

	[Fact]
	public void ChooseLevel()
	{
		Play.Load(0);
		// GoToLevel stores the choice straight away, and scene 7 is loaded on the following frame.
		Play.Run("click LevelsManager.GoToLevel 7");
		Assert.Equal(7, PlayerPrefs.GetInt(GameDataBase.SelectedLevelNumber));
		Play.Run("frames 1");
		Assert.Equal(7, Application.loadedLevel);
		Assert.NotNull(GameScript.getInstance());
	}

	[Fact]
	public void Back()
	{
		Play.Load(0);
		Play.Run("click LevelsManager.OnClickBack", "frames 1");
		// A menu just loaded, with no frame run in it yet.
		LevelsManager menu = Play.One<LevelsManager>();
		// The click plays Click on the menu's own source before any frame runs. The next frame
		// loads scene 0 and destroys the old menu.
		Play.Run("click LevelsManager.OnClickBack");
		Assert.Equal("Click", menu.GetComponent<AudioSource>().playing.name);
		Play.Run("frames 1");
		Assert.False(menu);
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void ResetProgress()
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt(GameDataBase.LevelCleared, 3);
		Play.Load(0, fresh: false);
		// X in the menu sets LevelCleared to 0, but the grid on screen keeps its old state until
		// the scene is loaded again.
		Play.Run("key X", "frames 1");
		Assert.Equal(0, PlayerPrefs.GetInt(GameDataBase.LevelCleared));
		Assert.True(Play.Obj("L3Active").activeSelf);
		Play.Load(0, fresh: false);
		Assert.True(Play.Obj("L1Active").activeSelf);
		Assert.True(Play.Obj("L3Locked").activeSelf);
	}

	[Fact]
	public void LevelLabel()
	{
		Play.Load(7);
		// The label shows the number of the loaded scene.
		Assert.Equal("7", Play.Text("LevelNumber"));
	}

	[Fact]
	public void CameraEffects()
	{
		Play.Load(1);
		ColorCorrectionEffect ramp = Camera.main.GetComponent<ColorCorrectionEffect>();
		EdgeDetectEffect edges = Camera.main.GetComponent<EdgeDetectEffect>();
		// The ramp texture is on the material as soon as the scene loads.
		Assert.Same(ramp.textureRamp, ramp.material.GetTexture("_RampTex"));
		Assert.Equal(0.04, edges.material.GetFloat("_Treshold"), 4);
		// After the threshold changes to 0.5, the material's _Treshold reads 0.25 once a frame has
		// run. Starting the level turns grayscale off.
		edges.threshold = 0.5f;
		Play.Run("click GameScript.OnClickStart", "frames 1");
		Assert.Equal(0.25, edges.material.GetFloat("_Treshold"), 4);
		Assert.False(Camera.main.GetComponent<GrayscaleEffect>().enabled);
	}

	[Fact]
	public void Fog()
	{
		Play.Level();
		Material fog = Play.One<FogMover>().GetComponent<Renderer>().material;
		float start = fog.GetTextureOffset("_MainTex").y;
		Play.Run("frames 60");
		// The fog scrolls 0.1 per second: 60 frames add 0.1, and 12.5 more seconds add 1.25. That
		// makes 1.35 from the start, which the offset wraps to its fractional part.
		Assert.Equal(start + 0.1, fog.GetTextureOffset("_MainTex").y, 3);
		Engine.Frame(12.5f);
		Assert.Equal((start + 1.35) % 1, fog.GetTextureOffset("_MainTex").y, 3);
	}
}
