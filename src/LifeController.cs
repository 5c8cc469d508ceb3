using UnityEngine;
using TMPro;

/// <summary>
/// Holds lives for the run; starts at five unless changed in the inspector.
/// </summary>
public class LifeController : MonoBehaviour
{
    public static LifeController Instance;
    public int totalLives = 5;

    [Header("Life UI")]
    public Transform lifeContainer;

    [Header("Game Over UI")]
    public GameObject gameOverPanel;
}
