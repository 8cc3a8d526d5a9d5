/*
 * Empty view type that gives the game panel its View component.
 */
using C89;

public class GameView : View
{
}
