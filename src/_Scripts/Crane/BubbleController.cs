/*
 * Holds a bubble's type flags, its soft and hard visuals and a reference to an object.
 */
using UnityEngine;

namespace _Scripts.Crane
{
    public class BubbleController : MonoBehaviour
    {
        [Header("Bubble")]
        public bool forceType;
        public bool soft;

        public GameObject softBubble;
        public GameObject hardBubble;

        public GameObject me;
    }
}
