/// <summary>
/// Process-wide holder of the player's star count, shared through one static instance.
/// </summary>
public class PlayerManager
{
	public static readonly PlayerManager Instance = new PlayerManager();
	public int Star;
}
