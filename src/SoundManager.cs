/*
 * Plays looping background music and one-shot clips found by name. Mute and clip volume come from
 * the shared SetManager. BGMVolume reads and writes the music source directly, so bgm must be set
 * first.
 */
using System.Linq;
using UnityEngine;

namespace UIExtensions
{
	public class SoundManager : MonoBehaviour
	{
		public static SoundManager Instance;
		public AudioSource bgm;
		public AudioClip[] clips;

		public float BGMVolume
		{
			get { return bgm.volume; }
			set { bgm.volume = value; }
		}

		void Awake()
		{
			Instance = this;
		}

		public void PlayAudio(string name)
		{
			if (SetManager.Instance.SoundMute) return;
			// First throws InvalidOperationException when no clip has the name; because mute is
			// checked first, a muted call never looks up a clip.
			AudioSource.PlayClipAtPoint(clips.First(c => c.name == name), Vector3.zero, SetManager.Instance.SoundVolume);
		}
	}
}
