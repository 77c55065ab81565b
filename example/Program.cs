using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The host: it does Unity's part. It builds the start scene, runs the frames, and takes a player's
/// actions from standard input, one a line, printing the HUD after each.
/// </summary>
public static class Program
{
	private static HashSet<GameObject> panelsShown = new HashSet<GameObject>();

	public static void Main()
	{
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		EngineLoop.sceneBuilder = SceneBuilder.Build;
		EngineLoop.LoadScene(SceneBuilder.startScene);
		// The start scene's frame opens the game scene; the game scene's first frame fills the HUD.
		EngineLoop.RunFrame();
		EngineLoop.RunFrame();
		PrintHud();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
			{
				continue;
			}
			Console.WriteLine("> " + line);
			try
			{
				Run(words);
			}
			catch (Exception error)
			{
				Console.WriteLine("error: " + error.Message);
			}
			PrintHud();
		}
		PlayerPrefs.Save();
	}

	private static void Run(string[] words)
	{
		switch (words[0])
		{
			case "frames":
				for (int i = int.Parse(words[1]); i > 0; i--)
				{
					EngineLoop.RunFrame();
				}
				break;
			case "press":
				// The press is also the mouse button coming up, over the button and not the world.
				typeof(GameControl).GetMethod(words[1]).Invoke(SceneBuilder.control, BindingFlags.DoNotWrapExceptions, null, null, null);
				Input.SetMouseButtonUp(-5000f, -5000f);
				EngineLoop.RunFrame();
				break;
			case "key":
				Input.SetKeyDown(Enum.Parse<KeyCode>(words[1]));
				EngineLoop.RunFrame();
				break;
			case "click":
				Input.SetMouseButtonUp(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
				EngineLoop.RunFrame();
				break;
			case "pause":
				EngineLoop.PauseApp();
				break;
			case "set":
				Set(words[1], string.Join(" ", words.Skip(2)));
				break;
			case "call":
				Call(words[1], words.Skip(2).ToArray());
				break;
			case "print":
				break;
			default:
				Console.WriteLine("unknown command: " + words[0]);
				break;
		}
	}

	/// <summary>
	/// Sets a static member of a game or engine type, or a field, property or array entry below it,
	/// such as GlobalCtrl.player.showSkill[0].
	/// </summary>
	private static void Set(string path, string text)
	{
		string[] parts = path.Split('.');
		Type type;
		object owner = Walk(parts, out type);
		string last = parts[parts.Length - 1];
		int bracket = last.IndexOf('[');
		if (bracket >= 0)
		{
			Array array = (Array)Member(type, owner, last.Substring(0, bracket));
			array.SetValue(Parse(text, array.GetType().GetElementType()), int.Parse(last.Substring(bracket + 1).TrimEnd(']')));
			return;
		}
		FieldInfo field = type.GetField(last);
		if (field != null)
		{
			field.SetValue(owner, Parse(text, field.FieldType));
			return;
		}
		PropertyInfo property = type.GetProperty(last);
		property.SetValue(owner, Parse(text, property.PropertyType));
	}

	/// <summary>
	/// Calls a method by path with the words after it as its arguments; left-out optional ones take
	/// their defaults.
	/// </summary>
	private static void Call(string path, string[] args)
	{
		string[] parts = path.Split('.');
		Type type;
		object owner = Walk(parts, out type);
		MethodInfo method = type.GetMethods().First(m => m.Name == parts[parts.Length - 1]
			&& m.GetParameters().Length >= args.Length && m.GetParameters().Count(p => !p.IsOptional) <= args.Length);
		ParameterInfo[] parameters = method.GetParameters();
		object[] values = new object[parameters.Length];
		for (int i = 0; i < parameters.Length; i++)
		{
			values[i] = i < args.Length ? Parse(args[i], parameters[i].ParameterType) : parameters[i].DefaultValue;
		}
		method.Invoke(owner, BindingFlags.DoNotWrapExceptions, null, values, null);
	}

	/// <summary>
	/// Follows a path up to its last part: a game or engine type, then its members, each of which
	/// may take an index. Returns the owner of the last part (null for a static member).
	/// </summary>
	private static object Walk(string[] parts, out Type type)
	{
		type = typeof(GameControl).Assembly.GetType(parts[0]) ?? typeof(EngineLoop).Assembly.GetType("UnityEngine." + parts[0]);
		object owner = null;
		for (int i = 1; i < parts.Length - 1; i++)
		{
			int bracket = parts[i].IndexOf('[');
			if (bracket < 0)
			{
				owner = Member(type, owner, parts[i]);
			}
			else
			{
				Array array = (Array)Member(type, owner, parts[i].Substring(0, bracket));
				owner = array.GetValue(int.Parse(parts[i].Substring(bracket + 1).TrimEnd(']')));
			}
			type = owner.GetType();
		}
		return owner;
	}

	private static object Member(Type type, object owner, string name)
	{
		FieldInfo field = type.GetField(name);
		return field != null ? field.GetValue(owner) : type.GetProperty(name).GetValue(owner);
	}

	private static object Parse(string text, Type type)
	{
		if (type.IsEnum)
		{
			return Enum.Parse(type, text);
		}
		return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// The scene name, money, life, magic, the notice, the selection panel, the attack target and
	/// the panels opened since the last print.
	/// </summary>
	private static void PrintHud()
	{
		GameControl game = SceneBuilder.control;
		Console.WriteLine($"[{game.sceneNameTxt.text}] money {game.moneyTxt.text}  life {game.PlayerLifeTxt.text}  magic {game.PlayerMagicTxt.text}");
		if (game.notifyTxt.gameObject.activeSelf)
		{
			foreach (string line in game.notifyTxt.text.Split('\n', StringSplitOptions.RemoveEmptyEntries))
			{
				Console.WriteLine("  notice: " + line);
			}
		}
		if (game.SelectInfo.activeSelf)
		{
			Console.WriteLine($"  selected: {game.SelectNameTxt.text}  {game.SelectLevelRaceTxt.text.Replace('\n', ' ')}"
				+ $"  attack {game.SelectAttackTxt.text.Replace('\n', ' ')}  defence {game.SelectDefendTxt.text.Replace('\n', ' ')}  life {game.SelectLifeTxt.text}");
		}
		if (GlobalCtrl.attackTarget != null)
		{
			Console.WriteLine("  attacking: " + GlobalCtrl.attackTarget.name);
		}
		foreach (GameObject obj in EngineLoop.scene)
		{
			if (obj.name.EndsWith("UI(Clone)") && panelsShown.Add(obj))
			{
				Console.WriteLine("  panel opened: " + obj.name.Replace("(Clone)", string.Empty));
			}
		}
	}
}
