/// <summary>
/// One shared settings record: mute, blur, camera and control choices, and volumes that start at 1.
/// </summary>
public class SetManager
{
	public static readonly SetManager Instance = new SetManager();
	public bool SoundMute, Blur;
	public int CameraType, ControlType;
	public float MusicVolume = 1, SoundVolume = 1;
}
