using UnityEngine;
using UnityEngine.SceneManagement;
using _Scripts.GameState;

/// <summary>
/// Has no members, so adding it to a scene has no effect.
/// </summary>
public class SceneController : MonoBehaviour
{
}
