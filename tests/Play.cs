using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in is one static world, as Unity's is: tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the game as the start does: its scenes, its host events.</summary>
static class Play
{
	static Play()
	{
		Scenes.Register();
	}

	/// <summary>Loads the scene and runs one frame; fresh means nothing saved, on a desktop.</summary>
	public static void Load(int level, bool fresh = true)
	{
		if(fresh)
		{
			PlayerPrefs.DeleteAll();
		}
		Application.platform = RuntimePlatform.LinuxPlayer;
		Engine.horizontal = 0;
		Engine.Load(level);
		Engine.Frame();
	}

	/// <summary>A level in play: loaded, started and its countdown over.</summary>
	public static GameScript Level(int level = 1)
	{
		Load(level);
		Run("click GameScript.OnClickStart", "frames 91");
		return GameScript.getInstance();
	}

	public static void Run(params string[] events)
	{
		foreach(string e in events)
		{
			Program.Run(e);
		}
	}

	public static T[] All<T>() where T : Component
	{
		return Engine.Objects.SelectMany(o => o.GetComponents<T>()).ToArray();
	}

	public static T One<T>() where T : Component
	{
		return All<T>().First();
	}

	/// <summary>The scene object of that name, active or not; null once destroyed.</summary>
	public static GameObject Obj(string name)
	{
		return Engine.Objects.FirstOrDefault(o => o.name == name);
	}

	public static string Text(string name)
	{
		return Obj(name).GetComponent<Text>().text;
	}

	public static string Message()
	{
		return Obj("Message").GetComponent<GUIText>().text;
	}

	public static Ball[] BallsInPlay()
	{
		return All<Ball>().Where(b => b.isInUse()).ToArray();
	}

	/// <summary>Every block left hit twice by the ball, enough to break the level's blocks.</summary>
	public static void BreakAll()
	{
		foreach(Block block in All<Block>())
		{
			Run("touch Ball " + block.gameObject.name, "touch Ball " + block.gameObject.name);
		}
	}
}
