/*
 * Holds bubble objects and an active count limited to 5–10.
 */
using UnityEngine;

namespace _Scripts.Crane
{
    public class RandomizeBubblePosition : MonoBehaviour
    {
        public GameObject[] bubblelist;
        [Range(5, 10)]
        public int activeBubbles = 10;
    }
}
