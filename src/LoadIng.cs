/*
 * Loads a scene by name through Unity's scene manager when asked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadIng : MonoBehaviour
{
	public void SetLoadName(string sceneName)
	{
		SceneManager.LoadScene(sceneName);
	}
}
