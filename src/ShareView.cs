/*
 * Share panel view with a yesNo object that can be hidden on its own.
 */
using C89;
using UnityEngine;

public class ShareView : View
{
	public GameObject yesNo;

	public void HideYesNo()
	{
		yesNo.SetActive(false);
	}
}
