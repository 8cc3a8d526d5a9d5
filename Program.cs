/*
 * Builds a small scene of game objects and panels, then runs a command loop on standard input.
 * Each line names a panel, then either a ViewEvent (sent with an optional parsed value to that
 * panel's View callback) or a public parameterless presenter method (called by reflection).
 * Failures are logged, and a status line follows every command.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using C89;
using UIExtensions;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	/// <summary>
	/// Keyed by panel name, which Panel sets to the view type's name, e.g. "PauseView"; the first
	/// word of each command is looked up here.
	/// </summary>
	static readonly Dictionary<string, MonoBehaviour> presenters = new();

	static GameObject[] Row(string name)
	{
		return Enumerable.Range(0, 3).Select(i => new GameObject(name + i)).ToArray();
	}

	static V Panel<V, P>() where V : View, new() where P : MonoBehaviour, new()
	{
		var panel = new GameObject(typeof(V).Name);
		// The view is added before the presenter, so the view already exists when the presenter
		// component is added and can look it up.
		var view = panel.AddComponent<V>();
		presenters[panel.name] = panel.AddComponent<P>();
		return view;
	}

	public static void Build()
	{
		var music = new GameObject("Music");
		var sound = music.AddComponent<SoundManager>();
		sound.bgm = music.AddComponent<AudioSource>();
		sound.bgm.loop = true;
		sound.clips = new[] { new AudioClip { name = "click" } };
		new GameObject("Camera").AddComponent<RCC_Camera>();
		new GameObject("InputSystem").AddComponent<InputSystem>().controllers = Row("Controller");
		new GameObject("GameMgr").AddComponent<GameMgr>().playerCarControll = new GameObject("Car").AddComponent<RCC_CarController>();
		Panel<GameView, GameViewPresenter>();
		var pause = Panel<PauseView, PauseViewPresenter>();
		(pause.Load = new GameObject("Load")).AddComponent<LoadIng>();
		pause.set = new GameObject("Set");
		pause.soundOff = new GameObject("SoundOff");
		pause.blurOn = new GameObject("BlurOn");
		pause.cameras = Row("CameraMark");
		pause.controls = Row("ControlMark");
		pause.music = new GameObject("MusicSlider").AddComponent<Slider>();
		pause.sound = new GameObject("SoundSlider").AddComponent<Slider>();
		Panel<PopularizeView, PopularizeViewPresenter>();
		Panel<ShareView, ShareViewPresenter>().yesNo = new GameObject("YesNo");
	}

	static object Value(string word)
	{
		// For example, "0.5" gives float 0.5, "true" gives bool true and "2" gives int 2; any
		// other word makes int.Parse throw, and Main catches that.
		return word.Contains('.') ? float.Parse(word) : bool.TryParse(word, out var b) ? b : int.Parse(word);
	}

	public static void Main()
	{
		// Makes float.Parse treat '.' as the decimal point whatever the machine's locale.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Build();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			try
			{
				// An unknown panel name, or a line with fewer than two words, throws here; the
				// error is only logged and the loop goes on.
				var presenter = presenters[words[0]];
				if (Enum.TryParse(words[1], out ViewEvent ve))
					presenter.GetComponent<View>().OnEvent(ve, words.Length > 2 ? Value(words[2]) : null);
				else
					presenter.GetType().GetMethod(words[1]).Invoke(presenter, null);
			}
			catch (Exception e)
			{
				// Reflection wraps an invoked method's exception in TargetInvocationException, so
				// the innermost exception is logged instead.
				var error = e.GetBaseException();
				Debug.Log(error.GetType().Name + ": " + error.Message);
			}
			Debug.Log($"time {Time.timeScale}, camera {RCC_Camera.Instance.cameraMode}, music {SoundManager.Instance.BGMVolume}");
		}
	}
}
