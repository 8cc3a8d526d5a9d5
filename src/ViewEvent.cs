/*
 * Every event a view can raise; Program matches the second command word against these names.
 */
namespace C89
{
	public enum ViewEvent
	{
		LoadScene, Resume, Sound, Blur, CameraChange, ControlChange, Set,
		SoundVolueChange, MusicVolueChange, Game1, Game2, Game3, Rank, Achievement
	}
}
