// The start: it does the host's part that Unity would do. It registers the scenes, loads scene 0,
// then reads host events from standard input, one a line, until its end. With an argument (such as
// --mobile) the platform is a phone.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main(string[] args)
	{
		if(args.Length > 0)
		{
			Application.platform = RuntimePlatform.Android;
		}
		Scenes.Register();
		Engine.Load(0);
		string line;
		while((line = Console.ReadLine()) != null)
		{
			try
			{
				Run(line);
			}
			catch(Exception e)
			{
				Console.WriteLine("error: " + e.Message);
			}
		}
	}

	/// <summary>One host event: frames N, key NAME, axis V, click Type.Method [n], touch A B or show.</summary>
	public static void Run(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		switch(words.FirstOrDefault())
		{
		case null:
			break;
		case "frames":
			for(int i = int.Parse(words[1]); i > 0; i--)
			{
				Engine.Frame();
			}
			break;
		case "key":
			Engine.Press(Enum.Parse<KeyCode>(words[1], true));
			break;
		case "axis":
			Engine.horizontal = float.Parse(words[1], CultureInfo.InvariantCulture);
			break;
		case "click":
			click(words[1], words.Skip(2).Select(int.Parse).Cast<object>().ToArray());
			break;
		case "touch":
			Engine.Contact(find(words[1]), find(words[2]));
			break;
		case "show":
			Console.Write(show());
			break;
		default:
			Console.WriteLine("unknown event: " + line);
			break;
		}
	}

	// A UI button: the public method of the active script of that type.
	static void click(string typeAndMethod, object[] args)
	{
		string[] parts = typeAndMethod.Split('.');
		Engine.StartScripts();
		MonoBehaviour script = scripts().FirstOrDefault(s => s.GetType().Name == parts[0] && s.enabled)
			?? throw new ArgumentException("no active " + parts[0]);
		try
		{
			MethodInfo method = script.GetType().GetMethod(parts[1], BindingFlags.Instance | BindingFlags.Public)
				?? throw new ArgumentException("no public method " + typeAndMethod);
			method.Invoke(script, args);
		}
		catch(TargetInvocationException e)
		{
			ExceptionDispatchInfo.Capture(e.InnerException).Throw();
		}
	}

	// An active object by its name, or else the first whose name starts with it.
	static GameObject find(string name)
	{
		List<GameObject> active = Engine.Objects.Where(o => o.activeInHierarchy).ToList();
		return active.FirstOrDefault(o => o.name == name) ?? active.FirstOrDefault(o => o.name.StartsWith(name))
			?? throw new ArgumentException("no active object " + name);
	}

	static IEnumerable<MonoBehaviour> scripts()
	{
		return Engine.Objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<MonoBehaviour>());
	}

	/// <summary>What the screen shows; the bodies shown are the paddle, the balls in play, power-ups and shots.</summary>
	public static string show()
	{
		var s = new System.Text.StringBuilder();
		s.AppendLine("scene " + Application.loadedLevel + " " + Application.loadedLevelName + (Time.timeScale == 0 ? " (time frozen)" : ""));
		List<GameObject> inScene = Engine.Objects.ToList();
		IEnumerable<string> shown = scripts()
			.SelectMany(script => script.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject)).Select(f => (GameObject)f.GetValue(script)))
			.Where(go => go && go.activeInHierarchy && inScene.Contains(go)).Select(go => go.name).Distinct();
		s.AppendLine("shown: " + string.Join(", ", shown));
		foreach(GameObject go in inScene.Where(o => o.activeInHierarchy))
		{
			Text text = go.GetComponent<Text>();
			GUIText guiText = go.GetComponent<GUIText>();
			if(text)
			{
				s.AppendLine("text " + go.name + ": " + text.text);
			}
			if(guiText)
			{
				s.AppendLine("text " + go.name + ": " + guiText.text);
			}
			if(go.GetComponent<Rigidbody>())
			{
				s.AppendLine(go.name + " at " + go.transform.position + " scale " + go.transform.localScale);
			}
			foreach(AudioSource source in go.GetComponents<AudioSource>().Where(a => a.playing))
			{
				s.AppendLine("sound " + go.name + ": " + source.playing.name);
			}
			foreach(Animation animation in go.GetComponents<Animation>().Where(a => a.playing != null))
			{
				s.AppendLine("animation " + go.name + ": " + animation.playing);
			}
		}
		foreach((Rect position, string content) in GUI.drawn)
		{
			s.AppendLine("gui " + position + " " + content);
		}
		Camera camera = Camera.main;
		if(camera)
		{
			s.AppendLine("grayscale " + (camera.GetComponent<GrayscaleEffect>().enabled ? "on" : "off")
				+ ", ramp " + camera.GetComponent<ColorCorrectionEffect>().material.GetTexture("_RampTex")?.name
				+ ", edge threshold " + camera.GetComponent<EdgeDetectEffect>().material.GetFloat("_Treshold").ToString(CultureInfo.InvariantCulture)
				+ ", fog offset " + GameObject.Find("Fog").GetComponent<Renderer>().material.GetTextureOffset("_MainTex"));
		}
		return s.ToString();
	}
}
