/*
 * Holds the controller objects and shows only the one at the chosen index.
 */
using UnityEngine;

public class InputSystem : MonoBehaviour
{
	public static InputSystem inputSystem;
	public GameObject[] controllers;

	void Awake()
	{
		inputSystem = this;
	}

	public void SwitchController(int type)
	{
		// With three controllers, type 1 shows Controller1 and hides the others; an index outside
		// the range hides all of them.
		for (int i = 0; i < controllers.Length; i++) controllers[i].SetActive(i == type);
	}
}
