/*
 * Drives Program.Main end to end: each test feeds commands through redirected input and matches
 * the logged output with regular expressions. The stub keeps every object ever created, and
 * SetManager and PlayerManager persist, so tests reset the settings they rely on first.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
	static string Run(string input)
	{
		// Main reads until ReadLine returns null, so the end of the input string ends the run;
		// Console stays redirected afterwards.
		var output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Program.Main();
		return output.ToString();
	}

	[Fact]
	public void PauseAndResume()
	{
		SetManager.Instance.ControlType = 2;
		// "time 0" at the end shows that pausing set the time scale to zero before the status
		// line.
		Assert.Matches("PauseView shown(\n.*){2}\nController2 shown(\n.*){2}\ntime 0", Run("PauseView ShowPanel"));
		// This covers every AudioSource the stub has ever created, including those from earlier
		// runs in the same process.
		Assert.All(UnityEngine.Object.FindObjectsOfType<AudioSource>(), a => Assert.False(a.enabled));
		// "music 0.5" shows that the float parsed from "0.5" reached the music source's volume.
		Assert.Matches("PauseView hidden\n(Music plays\nCar plays\n)+GameView shown\n.*\ntime 1, .*music 0.5",
			Run("PauseView MusicVolueChange 0.5\nPauseView Resume"));
	}

	[Fact]
	public void Settings()
	{
		// These flags persist across tests in the process, so they are cleared here before
		// toggling.
		SetManager.Instance.SoundMute = SetManager.Instance.Blur = false;
		var output = Run("PauseView Sound\nPauseView Sound\nPauseView SoundVolueChange 0.3\nPauseView Blur\n" +
			"PauseView CameraChange 2\nPauseView ControlChange 1\nPauseView Set");
		Assert.Matches("SoundOff shown\ntime.*\nSoundOff hidden\nclick plays", output);
		// 0.3 is the SoundVolume that PlayClipAtPoint logs as "plays at volume".
		Assert.Contains("BlurOn shown\nclick plays at volume 0.3", output);
		Assert.Contains("camera WHEEL", output);
		Assert.Matches("Controller1 shown\n(.*\n){3}CameraMark2 shown\n.*\nControlMark1 shown", output);
		// The slider lines come from the stub Slider's value setter.
		Assert.Matches("Set shown\nMusicSlider at .*\nSoundSlider at 0.3", output);
	}

	[Fact]
	public void LoadScene()
	{
		var output = Run("PauseView ShowPanel\nPauseView LoadScene false\nPauseView LoadScene true");
		// "scene Race" is the fixed active scene name from the stub; "false" and "true" are parsed
		// to bools by Value.
		Assert.Matches("interstitial\nLoad shown\nscene Race\n.*\ntime 1", output);
		Assert.Contains("exit menu\nscene Garage\n", output);
		Assert.False(GameMgr.Instance.playerCarControll.engineSoundOn.enabled);
	}

	[Fact]
	public void StorePagesAndRanks()
	{
		PlayerManager.Instance.Star = 7;
		// "2" is parsed to an int and sent with Game3.
		var output = Run("PauseView Game1\nPauseView Game2\nPopularizeView Game3 2\nPauseView Rank\nPauseView Achievement");
		Assert.Matches("(?s)market://details\\?id=com.racing.car.city.traffic.obdelin.*racer.obdelin.*racing.obdelin" +
			".*leaderboard 1: 7.*achievements: 7", output);
	}

	[Fact]
	public void MoreGamesShowsThreeTimes()
	{
		var output = Run("PopularizeView ShowPanel\nPopularizeView ShowPanel\nPopularizeView ShowPanel\nPopularizeView ShowPanel");
		// Splitting on a text that occurs three times gives four pieces, so this means exactly
		// three "shown" lines for four ShowPanel calls.
		Assert.Equal(4, output.Split("PopularizeView shown").Length);
	}

	[Fact]
	public void Share()
	{
		SetManager.Instance.SoundMute = false;
		// ShowPanelAndMore is not a ViewEvent, so Main calls it as a presenter method by
		// reflection.
		var output = Run("ShareView ShowPanelAndMore\nShareView Game1\nShareView Rank");
		Assert.Contains("ShareView shown\nYesNo hidden\n", output);
		Assert.Contains("obdelin\nclick plays", output);
		// The exception's type name appears just before a status line, which shows that the loop
		// logged it and carried on.
		Assert.Matches("ArgumentOutOfRangeException.*\ntime", output);
	}
}
