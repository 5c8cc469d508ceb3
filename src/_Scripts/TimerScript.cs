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
        /// <summary>
        /// Stored as a string, so a typo is not caught at compile time.
        /// </summary>
        public string triggerOnFinish; 

        public GameObject me;  
    }
}
