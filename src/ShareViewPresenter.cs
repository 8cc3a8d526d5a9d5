/*
 * Shows a share panel with its yes/no part hidden and opens one of two store pages from Game1 or
 * Game2.
 */
using System;



using C89;

using Hello;

using UIExtensions;

using UnityEngine;



public class ShareViewPresenter : ViewPresenterMono<ShareViewPresenter, ShareView>

{

	private ShareView shareView;

	protected override void InitPanel()

	{

		base.InitPanel();

		shareView = ViewComponent;

	}



	public void ShowPanelAndMore()

	{

		ShowPanel();

		// Must run after ShowPanel so the yes/no part stays hidden.
		shareView.HideYesNo();



	}

	protected override void Execute(ViewEvent ve, object o)

	{



		switch (ve)

		{

			case ViewEvent.Game1:GameManager.OpenDownload("com.racing.car.city.traffic.obdelin");break;

			case ViewEvent.Game2:GameManager.OpenDownload("com.moto.traffic.racer.obdelin");break;

			// Any other event throws, so the click plays only for Game1 and Game2.
			default: throw new ArgumentOutOfRangeException();

		}

		SoundManager.Instance.PlayAudio("click");

	}



}
