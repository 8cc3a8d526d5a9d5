// Stand-in for the Realistic Car Controller asset: the car camera and the car controller.
using UnityEngine;

public class RCC_Camera : MonoBehaviour
{
	public enum CameraMode
	{
		TPS,
		FPS,
		WHEEL
	}

	public static RCC_Camera Instance;
	public CameraMode cameraMode;

	void Awake()
	{
		Instance = this;
	}
}

public class RCC_CarController : MonoBehaviour
{
	public AudioSource engineSoundOn;

	void Awake()
	{
		engineSoundOn = gameObject.AddComponent<AudioSource>();
		engineSoundOn.loop = true;
	}
}
