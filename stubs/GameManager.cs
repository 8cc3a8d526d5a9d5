// Stand-in for the publisher's SDK: store pages open through the engine; the rest logs and hands on.
using System;
using UnityEngine;

namespace Hello
{
	public static class GameManager
	{
		public static void OpenDownload(string package)
		{
			Application.OpenURL("market://details?id=" + package);
		}

		public static void ShowLeaderboardsRequested(int score, int board)
		{
			Debug.Log("leaderboard " + board + ": " + score);
		}

		public static void ShowAchievementsRequested(int star)
		{
			Debug.Log("achievements: " + star);
		}

		public static void ExitMenu(Action exit)
		{
			Debug.Log("exit menu");
			exit();
		}
	}
}
