/*
 * Presenter for the game panel; it ignores every event it receives.
 */
using C89;

public class GameViewPresenter : ViewPresenterMono<GameViewPresenter, GameView>
{
	protected override void Execute(ViewEvent ve, object o)
	{
	}
}
