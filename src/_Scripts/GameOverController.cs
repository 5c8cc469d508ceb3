using UnityEngine;
using UnityEngine.SceneManagement;

namespace _Scripts
{
    /// <summary>
    /// Restarts: drops the kept lives and loads the main menu.
    /// </summary>
    public class GameOverController : MonoBehaviour
    {
        public void RestartGame()
        {
            Destroy(LifeController.Instance.gameObject);
            SceneManager.LoadScene(0);
        }
    }
}
