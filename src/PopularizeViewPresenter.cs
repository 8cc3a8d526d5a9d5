/*
 * Opens one of three store pages chosen by index from Game3 events. The panel appears only on its
 * first three show requests.
 */
using C89;
using Hello;
using UnityEngine;
using UnityEngine.UI;

public class PopularizeViewPresenter : ViewPresenterMono<PopularizeViewPresenter, PopularizeView>
{
	/// <summary>
	/// Counts every request, including ones that are skipped.
	/// </summary>
	private int showCount = 0;
	protected override void Execute(ViewEvent ve, object o)
	{
		switch (ve)
		{
			case ViewEvent.Game3:
				OpenDownload((int) o);
				break;
		}
	}

	private void OpenDownload(int index)
	{
		switch (index)
		{
			case 0:  GameManager.OpenDownload("com.racing.car.city.traffic.obdelin");break;
			case 1: GameManager.OpenDownload("com.moto.traffic.racer.obdelin");break;
			case 2: GameManager.OpenDownload("com.moto.speed.city.racing.obdelin");break;
				
		}
		
	}

	public override void ShowPanel()
	{
		showCount += 1;
		// From the fourth request on, the panel stays hidden.
		if (showCount>3)
		{
			return;
		}
		base.ShowPanel();
	}
}
