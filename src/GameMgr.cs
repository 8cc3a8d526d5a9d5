/*
 * Keeps the last created game manager in a static, along with the player's car and state, and
 * pauses by stopping game time and disabling every audio source.
 */
using UnityEngine;

public enum GameState
{
	PLAYING,
	PAUSE
}

public class GameMgr : MonoBehaviour
{
	public static GameMgr Instance;
	public RCC_CarController playerCarControll;
	public GameState GameState;

	void Awake()
	{
		Instance = this;
	}

	public void GamePause(bool play)
	{
		// Resuming restores only the time scale and state; audio sources disabled by a pause stay
		// as they are.
		if (play)
		{
			Time.timeScale = 1;
			GameState = GameState.PLAYING;
			return;
		}
		Time.timeScale = 0;
		foreach (var audio in FindObjectsOfType<AudioSource>()) audio.enabled = false;
	}
}
