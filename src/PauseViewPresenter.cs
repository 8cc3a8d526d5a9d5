/*
 * Runs the in-game pause menu by turning its view events into settings changes, controller and
 * camera switches, resuming, or leaving the scene. Settings live in SetManager.Instance, and each
 * change is pushed back into the view. ShowPanel puts the game into the PAUSE state and reapplies
 * the saved controller and toggles. HidePanel restores music volume and turns all audio sources
 * back on. Leaving goes either to the Garage scene or, after an interstitial call, to the loading
 * view.
 */
using System;
using C89;
using Hello;
using UIExtensions;
using UnityEngine.Advertisements.Android;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;


public class PauseViewPresenter : ViewPresenterMono<PauseViewPresenter, PauseView>
{
	private AudioSource[] audios;

	protected override  void Execute(ViewEvent ve, object o)
	{
		switch (ve)
		{
			case ViewEvent.LoadScene:
				// The payload must be a bool here, or the cast throws; time scale is reset first
				// because Unity keeps it across scene loads.
				var toGarage = (bool)o;
				Time.timeScale = 1;
				audios = Object.FindObjectsOfType<AudioSource>();
				// This enables every source in the scene, so the engine sound is switched off
				// afterwards to stay silent; the array field is cleared so it holds no scene
				// objects.
				for (int i = 0; i < audios.Length; i++) audios[i].enabled = true;
				audios = null;
				GameMgr.Instance.playerCarControll.engineSoundOn.enabled = false;
				LoadScene(toGarage);
				break;
			case ViewEvent.Resume:
				ResumeGame();
				break;
			case ViewEvent.Sound:
			{
				
				// The view receives "sound on", the opposite of the mute flag.
				SetManager.Instance.SoundMute = !SetManager.Instance.SoundMute;
				ViewComponent.UpdateSound(!SetManager.Instance.SoundMute);
				
			}
				break;
			case ViewEvent.Blur:
			{
				
				SetManager.Instance.Blur= !SetManager.Instance.Blur;
				ViewComponent.UpdateBlur(SetManager.Instance.Blur);
				
			}
				break;
			case ViewEvent.CameraChange:
				// The payload must be an int; values outside 0–2 are still stored but leave the
				// camera mode unchanged.
				SetManager.Instance.CameraType = (int) o;
				SetCamera();
				ViewComponent.CameraControllPos(SetManager.Instance.CameraType,
					SetManager.Instance.ControlType);
				break;
			case ViewEvent.ControlChange:
				// Same int payload rule as the camera: 0 tilt, 1 buttons, 2 wheel.
				SetManager.Instance.ControlType = (int) o;
				SetController();
				ViewComponent.CameraControllPos(SetManager.Instance.CameraType,
					SetManager.Instance.ControlType);
				break;
			case ViewEvent.Set:
				ViewComponent.ShowSet(SetManager.Instance.MusicVolume , SetManager.Instance.SoundVolume );
				ViewComponent.CameraControllPos(SetManager.Instance.CameraType, SetManager.Instance.ControlType);
				break;
			case ViewEvent.SoundVolueChange:
				SetManager.Instance.SoundVolume = (float) o;
				break;
			case ViewEvent.MusicVolueChange:
				SetManager.Instance.MusicVolume = (float) o;
				break;
			case ViewEvent.Game1:  GameManager.OpenDownload("com.racing.car.city.traffic.obdelin"); break;
			case ViewEvent.Game2: GameManager.OpenDownload("com.moto.traffic.racer.obdelin"); break;
			case ViewEvent.Rank:
				GameManager.ShowLeaderboardsRequested(PlayerManager.Instance.Star,1);
				break;
			case ViewEvent.Achievement:
				GameManager.ShowAchievementsRequested(PlayerManager.Instance.Star);
				break;
				
		}
		// Runs after every event, including ones no case matches.
		SoundManager.Instance.PlayAudio("click");
	}
	private void LoadScene(bool toGarage)
	{
		if (toGarage)
		{
			
			// The Garage scene loads only inside the ExitMenu callback.
			GameManager.ExitMenu(() => { SceneManager.LoadScene("Garage");
			});
		}
		else
		{
			
			// Load is passed as the callback to the interstitial call.
			Ads.ads.showAdMobInterstitialOnly(Load);
		}
	}

	private void ResumeGame()
	{
		HidePanel();
		GameViewPresenter.Instance.ShowPanel();
		GameMgr.Instance.GamePause(true);
	}

	public void SetController()
	{
		
		
		// Values outside 0–2 switch nothing, so the previous controller stays active.
		switch (SetManager.Instance.ControlType)
		{
			case 0:
				SetTiltController();
				break;
			case 1:
				SetButtonController();
				break;
			case 2:
				SetWheelController();
				break;
		}
	}

	public void SetCamera()
	{
		switch (SetManager.Instance.CameraType)
		{
			
			case 0:
				RCC_Camera.Instance.cameraMode = RCC_Camera.CameraMode.TPS;
				break;
			case 1:
				RCC_Camera.Instance.cameraMode = RCC_Camera.CameraMode.FPS;
				break;
			case 2:
				RCC_Camera.Instance.cameraMode= RCC_Camera.CameraMode.WHEEL;
				break;
		}
	
	}


	private void SetBlurAndSound()
	{
		
		ViewComponent.UpdateSound(!SetManager.Instance.SoundMute);
		ViewComponent.UpdateBlur(SetManager.Instance.Blur);
		
	}

	/// <summary>
	/// The three wrappers below pass the same numbering that ControlType uses.
	/// </summary>
	void SetController(int type)
	{
		InputSystem.inputSystem.SwitchController(type);
	}
	void SetTiltController()
	{
	
		SetController(0);
	}
	
	void SetWheelController()
	{
		SetController(2);
	}

	void SetButtonController()
	{
		SetController(1);
	}


	public override void ShowPanel()
	{
		base.ShowPanel();

		// Pausing calls GamePause(false), while ResumeGame calls GamePause(true).
		GameMgr.Instance.GameState = GameState.PAUSE;
		GameMgr.Instance.GamePause(false);
		
		SetController();
		
		SetBlurAndSound();
		


	}


	public override void HidePanel()
	{
		base.HidePanel();

		SoundManager.Instance.BGMVolume= SetManager.Instance.MusicVolume;

		GameMgr.Instance.playerCarControll.engineSoundOn.enabled = true;
		audios = Object.FindObjectsOfType<AudioSource>();
		for (int i = 0; i < audios.Length; i++)
		{
			audios[i].enabled = true;
			// Looping sources are restarted as well as enabled, so they play again on resume.
			if (audios[i].loop)
			{
				audios[i].Play();
			}
		}
		audios = null;
	

	}
	
	public void Load()
	{
		
		ViewComponent.Load.SetActive(true);
		// The loader gets the active scene's name, so this path loads the current scene again.
		ViewComponent.Load.GetComponent<LoadIng>().SetLoadName(SceneManager.GetActiveScene().name);
		
		
	}
}
