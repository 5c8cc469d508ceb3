using UnityEngine;
using UnityEngine.SceneManagement;

namespace _Scripts
{
    /// <summary>
    /// Has no members, so adding it to a scene has no effect.
    /// </summary>
    public class GameOverController : MonoBehaviour
    {
    }
}
