/*
 * Both halves of scene changes pass through SceneChangeRequested. Every win or loss event calls
 * RequestNextScene, which raises it with nextScene. The SceneManager.LoadScene listener subscribed
 * here does the actual load, so any script raising the event with a scene name also causes a load.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using _Scripts.GameState;

/// <summary>
/// Loads requested scenes; after an outcome, requests nextScene while lives remain.
/// </summary>
public class SceneController : MonoBehaviour
{
    public string nextScene;

    Evt[] outcomes => new[] { Events.BottlePrizeHit, Events.ChampagneLost, Events.BarWin, Events.BarLost, Events.CraneWin, Events.CraneLost };

    void OnEnable()
    {
        Events.SceneChangeRequested.AddListener(SceneManager.LoadScene);
        foreach (var outcome in outcomes) outcome.AddListener(RequestNextScene);
    }

    void OnDisable()
    {
        Events.SceneChangeRequested.RemoveListener(SceneManager.LoadScene);
        foreach (var outcome in outcomes) outcome.RemoveListener(RequestNextScene);
    }

    void RequestNextScene()
    {
        // Whether a final loss skips the load depends on LifeController having already decremented
        // totalLives.
        if (LifeController.Instance.totalLives > 0) Events.SceneChangeRequested.Invoke(nextScene);
    }
}
