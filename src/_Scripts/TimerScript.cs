/*
 * Counts down and shows the whole seconds left. At zero it raises the Events field named by
 * triggerOnFinish, activates the optional next timer and deactivates me, which lets timers chain
 * through a game's phases.
 */
using TMPro;
using UnityEngine;
using _Scripts.GameState;

namespace _Scripts
{
    public class TimerScript : MonoBehaviour
    {
        public float TimeLeft;
        public bool TimerOn = false;
        public TextMeshProUGUI TimerTxt;
        public GameObject nextTimer;
        public string triggerOnFinish; 

        public GameObject me;  

        void Start() => TimerOn = true;

        void Update()
        {
            if (!TimerOn) return;
            TimeLeft -= Time.deltaTime;
            // The int cast truncates, so 2.7 seconds shows as "2".
            TimerTxt.text = ((int)TimeLeft).ToString();
            if (TimeLeft > 0) return;
            TimeLeft = 0;
            TimerOn = false;
            ((Evt)typeof(Events).GetField(triggerOnFinish).GetValue(null)).Invoke();
            if (nextTimer != null) nextTimer.SetActive(true);
            me.SetActive(false);
        }
    }
}
