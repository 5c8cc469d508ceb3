/*
 * Keeps one life count across scene loads: each champagne, bar or crane loss takes a life, hides
 * one icon under lifeContainer and shows the game-over panel at zero. SceneController reads
 * Instance.totalLives.
 */
using UnityEngine;
using TMPro;
using _Scripts.GameState;

public class LifeController : MonoBehaviour
{
    public static LifeController Instance;
    public int totalLives = 5;

    [Header("Life UI")]
    public Transform lifeContainer;

    [Header("Game Over UI")]
    public GameObject gameOverPanel;

    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
    }

    Evt[] losses => new[] { Events.ChampagneLost, Events.BarLost, Events.CraneLost };

    void OnEnable()
    {
        foreach (var loss in losses) loss.AddListener(LoseLife);
    }

    void OnDisable()
    {
        foreach (var loss in losses) loss.RemoveListener(LoseLife);
    }

    void LoseLife()
    {
        totalLives--;
        // Icons are hidden from the last child down, so with 5 lives the first loss hides child 4
        // and the fifth hides child 0.
        lifeContainer.GetChild(totalLives).gameObject.SetActive(false);
        if (totalLives == 0) gameOverPanel.SetActive(true);
    }
}
