/*
 * Menu buttons that load build index 1 or quit the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
    public void PlayGame() => SceneManager.LoadScene(1);

		public void ExitGame()
	{
        Application.Quit();
	}
}
