/*
 * Holds the pause menu's objects and sliders and only toggles or fills them; it makes no decisions
 * itself.
 */
using C89;
using UnityEngine;
using UnityEngine.UI;

public class PauseView : View
{
	public GameObject Load, set, soundOff, blurOn;
	public GameObject[] cameras, controls;
	public Slider music, sound;

	public void UpdateSound(bool on)
	{
		soundOff.SetActive(!on);
	}

	public void UpdateBlur(bool on)
	{
		blurOn.SetActive(on);
	}

	public void CameraControllPos(int camera, int control)
	{
		// A call such as (2, 1) shows CameraMark2 and ControlMark1 and hides every other mark in
		// both rows.
		for (int i = 0; i < cameras.Length; i++) cameras[i].SetActive(i == camera);
		for (int i = 0; i < controls.Length; i++) controls[i].SetActive(i == control);
	}

	public void ShowSet(float music, float sound)
	{
		set.SetActive(true);
		// The this. prefix selects the slider fields, which the parameters of the same names hide.
		this.music.value = music;
		this.sound.value = sound;
	}
}
