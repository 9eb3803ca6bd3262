/*
 * Pins down single rules in isolation: the level grid for each band of saved progress, stars by
 * time left, how LevelCleared advances and the timeout. It also covers hit counting, every powerup
 * type, gun cooldown and ammo, spread firing, resizing, the timer bar and the circle and phone
 * paddle controls. Most tests start from Play.Level and then call GameScript methods directly or
 * spawn a powerup through collect. The rest seed PlayerPrefs and load the menu.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>The rules, branches and limits that the gameplay rests on.</summary>
public class RuleTests
{
	/// <summary>
	/// Progress 0 and 1 look the same: level 1 active and every other level locked. At 20, level 20
	/// is active and shows its one stored star; at 21, levels 20 and 21 show as done and 22 as
	/// locked. Past 40, GAMEEND becomes YES and the grid starts over from level 1.
	/// SelectedLevelNumber is 1 whenever progress is at most 1 or past 40.
	/// </summary>
	[Theory]
	[InlineData(0, new[] { "L1Active", "L1Star3", "L2Locked", "L20Locked", "L21Locked" }, new[] { "L1", "L1Star1", "L2", "L2Active" })]
	[InlineData(1, new[] { "L1Active", "L1Star3", "L2Locked", "L20Locked", "L21Locked" }, new[] { "L1", "L1Star1", "L2", "L2Active" })]
	[InlineData(20, new[] { "L1", "L1Star3", "L19", "L20Active", "L20Star1", "L21Locked" }, new[] { "L19Active", "L20", "L20Locked", "L20Star2", "L1Star1" })]
	[InlineData(21, new[] { "L1", "L20", "L21", "L22Locked" }, new[] { "L20Active", "L21Active", "L21Locked", "L22" })]
	[InlineData(40, new[] { "L1", "L32", "L40" }, new[] { "L40Locked", "L40Active", "L20Active" })]
	[InlineData(41, new[] { "L1Active", "L2Locked", "L40Locked" }, new[] { "L1", "L40" })]
	public void LevelGridBranches(int cleared, string[] shown, string[] hidden)
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt(GameDataBase.LevelCleared, cleared);
		PlayerPrefs.SetInt(GameDataBase.RankingOfLevel_1, 3);
		PlayerPrefs.SetInt(GameDataBase.RankingOfLevel_20, 1);
		Play.Load(0, fresh: false);
		Assert.All(shown, n => Assert.True(Play.Obj(n).activeSelf, n));
		Assert.All(hidden, n => Assert.False(Play.Obj(n).activeSelf, n));
		Assert.Equal(cleared > 40 ? "YES" : "", PlayerPrefs.GetString("GAMEEND"));
		if(cleared <= 1 || cleared > 40)
		{
			Assert.Equal(1, PlayerPrefs.GetInt(GameDataBase.SelectedLevelNumber));
		}
	}

	/// <summary>
	/// Against the 300-second limit, 10 s elapsed gives 3 stars, 150 s gives 2 and 250 s gives 1.
	/// Exactly one star object is shown, the one matching the count, and that count is saved as the
	/// ranking.
	/// </summary>
	[Theory]
	[InlineData(10, 3)]
	[InlineData(150, 2)]
	[InlineData(250, 1)]
	public void StarsFollowTheTimeLeft(float elapsed, int stars)
	{
		GameScript game = Play.Level();
		Engine.Frame(elapsed);
		Play.BreakAll();
		Play.Run("frames 1");
		GameObject[] starObjects = { game.Star_1, game.Star_2, game.Star_3 };
		Assert.Equal(new[] { stars }, Enumerable.Range(1, 3).Where(i => starObjects[i - 1].activeSelf));
		Assert.Equal(stars, PlayerPrefs.GetInt("RankingOfLevel_1"));
	}

	/// <summary>
	/// Winning level n raises LevelCleared to n + 1 only when n is at least the saved value. Level
	/// 1 from 0 gives 2, level 5 from 5 gives 6, and replaying level 1 with 5 saved leaves 5. The
	/// value is written without any frame running.
	/// </summary>
	[Theory]
	[InlineData(1, 0, 2)]
	[InlineData(5, 5, 6)]
	[InlineData(1, 5, 5)]
	public void WinningRaisesLevelClearedOnlyFromTheNewestLevel(int level, int before, int after)
	{
		Play.Level(level);
		PlayerPrefs.SetInt(GameDataBase.LevelCleared, before);
		Play.BreakAll();
		Assert.Equal(after, PlayerPrefs.GetInt(GameDataBase.LevelCleared));
	}

	[Fact]
	public void TimerRunningOutFailsTheLevel()
	{
		GameScript game = Play.Level();
		// Past 300 seconds the level fails with the Defeat clip, and the clock shows 0:00.
		Engine.Frame(301);
		Play.Run("frames 2");
		Assert.True(game.LevelFailed.activeSelf);
		Assert.Equal("Defeat", game.soundQueue.GetComponent<AudioSource>().playing.name);
		Assert.Equal("0:00", Play.Text("TimeText"));
	}

	[Fact]
	public void BlockHitTwiceInOneFrameCountsOnce()
	{
		GameScript game = Play.Level();
		// Both calls cover every block with 100 damage. The expected 80 is 8 blocks at 10 points,
		// so a block hit by both calls scores only once.
		game.damageArea(new Vector3(0, 5, 11), 100, 100);
		game.damageArea(new Vector3(0, 5, 11), 100, 100);
		Play.Run("frames 1");
		Assert.Equal("80", Play.Text("ScoreText"));
		Assert.True(game.LevelCompleted.activeSelf);
		Assert.Empty(Play.All<Block>());
	}

	[Fact]
	public void BallHitsHarderOnlyWhileOnFire()
	{
		GameScript game = Play.Level();
		// Fire with a duration of 0 does not make a single touch break a block, and fire lasting 1
		// second has run out after 61 frames.
		game.setBallOnFire(1, 0);
		Play.Run("touch Ball Block5", "frames 1");
		Assert.NotNull(Play.Obj("Block5"));
		game.setBallOnFire(1, 1);
		Play.Run("frames 61", "touch Ball Block6", "frames 1");
		Assert.NotNull(Play.Obj("Block6"));
	}

	/// <summary>
	/// Writes val and ttl onto the list's template, so the copy spawned at the origin carries them,
	/// then has the paddle collect that copy on the next frame.
	/// </summary>
	static GameScript collect(Powerup.PowerupType type, float val, float ttl = 10)
	{
		GameScript game = Play.Level();
		Powerup template = game.powerupList[(int)type].GetComponent<Powerup>();
		template.val = val;
		template.ttl = ttl;
		Object.Instantiate(template.gameObject, Vector3.zero, Quaternion.identity);
		Play.Run("touch Paddle Powerup", "frames 1");
		return game;
	}

	[Fact]
	public void BonusPoints()
	{
		collect(Powerup.PowerupType.BonusPoints, 100);
		Assert.Equal("100", Play.Text("ScoreText"));
		Assert.Equal("100 extra points", Play.Message());
	}

	[Theory]
	[InlineData(0.5f, "Smaller Paddle!")]
	[InlineData(1.5f, "Bigger Paddle!")]
	public void PaddleResizeLastsItsTime(float scalar, string message)
	{
		collect(Powerup.PowerupType.PaddleResize, scalar, 1);
		Transform paddle = Play.One<Paddle>().transform;
		Assert.Equal(scalar, paddle.localScale.y, 3);
		Assert.Equal(message, Play.Message());
		Play.Run("frames 61");
		Assert.Equal(1, paddle.localScale.y, 3);
	}

	[Theory]
	[InlineData(2f, "Bigger Ball!")]
	[InlineData(0.5f, "Smaller Ball!")]
	public void BallResize(float scalar, string message)
	{
		collect(Powerup.PowerupType.BallResize, scalar);
		// The scalar is applied to the single ball in play.
		Assert.Equal(scalar, Assert.Single(Play.BallsInPlay()).transform.localScale.x, 3);
		Assert.Equal(message, Play.Message());
	}

	[Fact]
	public void FireBall()
	{
		collect(Powerup.PowerupType.FireBall, 1);
		Assert.Equal("Fireball!", Play.Message());
		// After FireBall, one touch breaks Block5, which otherwise takes two.
		Play.Run("touch Ball Block5", "frames 1");
		Assert.Null(Play.Obj("Block5"));
	}

	[Theory]
	[InlineData(2, 2, 3)]
	[InlineData(10, 2, 5)]
	public void MultiBallServesBallsOneByOne(int extra, int atOnce, int atLast)
	{
		collect(Powerup.PowerupType.MultiBall, extra);
		Assert.Equal("Multiball!", Play.Message());
		Assert.Equal(atOnce, Play.BallsInPlay().Length);
		Play.Run("frames 200");
		Assert.Equal(atLast, Play.BallsInPlay().Length);
		Assert.All(Play.BallsInPlay(), b => Assert.NotEqual(0, b.GetComponent<Rigidbody>().velocity.z));
	}

	[Theory]
	[InlineData(1, "4 / 5", "You gained 1 life!")]
	[InlineData(3, "5 / 5", "You gained 3 life!")]
	[InlineData(-10, "0 / 5", "You lost 10 life!")]
	public void LifeModifyHeldWithinLimits(int lives, string shown, string message)
	{
		collect(Powerup.PowerupType.LifeModify, lives);
		Assert.Equal(shown, Play.Text("LifeText"));
		Assert.Equal(message, Play.Message());
	}

	[Fact]
	public void NukeDamagesEveryBlockAfterItsDelay()
	{
		// A Nuke with ttl 1 waits one second: at 50 frames all 8 blocks stand, and by 61 frames
		// all are gone and the level is complete.
		GameScript game = collect(Powerup.PowerupType.Nuke, 5, 1);
		Assert.Equal("NUKE!", Play.Message());
		Play.Run("frames 50");
		Assert.Equal(8, Play.All<Block>().Length);
		Play.Run("frames 11");
		Assert.Empty(Play.All<Block>());
		Assert.True(game.LevelCompleted.activeSelf);
	}

	[Theory]
	[InlineData(0, "Z", "LaserText", "10 / 10", "Laser1", "LasersUp")]
	[InlineData(1, "X", "RocketText", "3 / 3", "RocketLauncher", "RocketUp")]
	public void WeaponReload(int weapon, string key, string text, string full, string gun, string animation)
	{
		Play.Level();
		Play.Run("key " + key, "frames 1");
		Assert.NotEqual(full, Play.Text(text));
		Powerup template = GameScript.getInstance().powerupList[(int)Powerup.PowerupType.WeaponReload].GetComponent<Powerup>();
		template.val = weapon;
		Object.Instantiate(template.gameObject, Vector3.zero, Quaternion.identity);
		Play.Run("touch Paddle Powerup", "frames 1");
		Assert.Equal(full, Play.Text(text));
		Assert.Equal("WEAPON RELOAD!", Play.Message());
		Assert.Equal(animation, Play.Obj(gun).GetComponent<Animation>().playing);
	}

	[Fact]
	public void GunWaitsItsCooldownAndReloadEndsIt()
	{
		Play.Level();
		// A second X within 7 frames is ignored, so only one rocket is spent.
		Play.Run("key X", "frames 1", "frames 6", "key X", "frames 1");
		Assert.Equal("2 / 3", Play.Text("RocketText"));
		// reload() refills the launcher to 3 and lifts the cooldown, so the next press fires at
		// once, leaving 2 of 3 and two rockets in all.
		Play.One<Paddle>().rocketLauncher.reload();
		Play.Run("key X", "frames 1");
		Assert.Equal("2 / 3", Play.Text("RocketText"));
		Assert.Equal(2, Play.All<Rocket>().Length);
	}

	[Fact]
	public void EmptyGunFiresNothing()
	{
		Play.Level();
		SimpleGun laser = Play.One<Paddle>().lasers[0];
		// With lasers[0] at 0 bullets, Z leaves the count at 0 and plays LasersDown on Laser1.
		laser.currentNomBullets = 0;
		Play.Run("key Z", "frames 1");
		Assert.Equal("0 / 10", Play.Text("LaserText"));
		Assert.Single(Play.All<Rocket>());
		Assert.Equal("LasersDown", Play.Obj("Laser1").GetComponent<Animation>().playing);
	}

	[Theory]
	[InlineData(3, new[] { -5f, 0f, 5f })]
	[InlineData(1, new[] { 0f })]
	public void ShotsFanAcrossTheSpread(int projectiles, float[] angles)
	{
		GameScript game = Play.Level();
		SimpleGun laser = Play.One<Paddle>().lasers[0];
		// Three projectiles with a spread of 5 fan out at -5, 0 and +5 degrees from +z, measured
		// by Atan2(x, z), while a single projectile goes straight. Each shot keeps a speed of 50.
		GameHelper.fire(Vector3.zero, new Vector3(0, 0, 10), 1, 1, projectiles, 5, laser.projectileObject, 50, 0);
		Vector3[] velocities = Play.All<Rocket>().Select(r => r.GetComponent<Rigidbody>().velocity).ToArray();
		Assert.Equal(angles, velocities.Select(v => (float)System.Math.Round(Mathf.Atan2(v.x, v.z) * Mathf.Rad2Deg, 2)));
		Assert.All(velocities, v => Assert.Equal(50, v.magnitude, 3));
	}

	[Fact]
	public void ResizeStartsFromTheSceneScale()
	{
		Play.Level();
		Paddle paddle = Play.One<Paddle>();
		Play.Run("frames 1");
		Assert.Equal(1, paddle.transform.localScale.x, 3);
		// With resizeXAxis off, resize scales only y and z. A second resize(0.5) still gives 0.5
		// rather than 0.25.
		paddle.resizeXAxis = false;
		paddle.resize(0.5f, 1);
		paddle.resize(0.5f, 1);
		Assert.Equal(new[] { 1f, 0.5f, 0.5f }, new[] { paddle.transform.localScale.x, paddle.transform.localScale.y, paddle.transform.localScale.z });
		Play.Run("frames 30");
		// After 30 frames of a 1-second resize, half of the resize remains.
		Assert.Equal(0.5, paddle.getResizeAsScalar(), 2);
		// A scalar of 0 gives back scale 1.
		paddle.resize(0, 1);
		Assert.Equal(1, paddle.transform.localScale.y, 3);
	}

	[Fact]
	public void ProgressbarRunsOutOnce()
	{
		var bar = new Progressbar();
		bar.turnOn("Fireball!", 2);
		// After 1 second of 2, half remains, so the scalar is 0.5. A further 1.5 seconds ends the
		// bar at a TTL of -0.5, and later updates leave the TTL there.
		bar.update(1);
		Assert.True(bar.isOn());
		Assert.Equal(0.5, bar.getResizeAsScalar(), 3);
		bar.update(1.5f);
		Assert.False(bar.isOn());
		bar.update(1);
		Assert.Equal(-0.5, bar.getTTL(), 3);
	}

	[Fact]
	public void CirclePaddleOrbitsFacingTheCentre()
	{
		Play.Level();
		Paddle paddle = Play.One<Paddle>();
		// A CIRCLE paddle moves on a circle of radius 20 around the origin in the x-z plane, and a
		// positive axis carries it toward +x. Its forward direction is -p/20, pointing at the
		// centre.
		paddle.paddleType = Paddle.PaddleType.CIRCLE;
		Play.Run("axis 1", "frames 6");
		Vector3 p = paddle.transform.position;
		Vector3 facing = paddle.transform.rotation * Vector3.forward;
		Assert.Equal(20, new Vector3(p.x, 0, p.z).magnitude, 3);
		Assert.True(p.x > 5);
		Assert.Equal(-p.x / 20, facing.x, 3);
		Assert.Equal(-p.z / 20, facing.z, 3);
	}

	[Fact]
	public void PhoneButtonsDriveThePaddle()
	{
		Play.Level();
		// On Android the touch buttons drive the paddle instead of the axis: with axis 1 held,
		// MoveLeft_Enter takes it left past -2.
		Application.platform = RuntimePlatform.Android;
		Transform paddle = Play.One<Paddle>().transform;
		Play.Run("axis 1", "click Paddle.MoveLeft_Enter", "frames 30");
		Assert.True(paddle.position.x < -2);
		// Releasing one button stops the paddle for one frame, even while the other is held.
		Play.Run("click Paddle.MoveRight_Exit", "frames 1");
		float x = paddle.position.x;
		Play.Run("frames 1");
		Assert.Equal(x, paddle.position.x, 4);
		Play.Run("frames 1");
		Assert.True(paddle.position.x < x);
		// Releasing the last button held stops the paddle.
		Play.Run("click Paddle.MoveLeft_Exit", "frames 2");
		x = paddle.position.x;
		Play.Run("frames 5");
		Assert.Equal(x, paddle.position.x, 4);
	}
}
