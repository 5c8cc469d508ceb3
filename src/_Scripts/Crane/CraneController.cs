/*
 * Crane settings: speed, wing force, gravity penalty, a Rigidbody2D and the diving and
 * wing-flapping visuals.
 */
using UnityEngine;

namespace _Scripts.Crane
{
    public class CraneController : MonoBehaviour
    {
        [Header("Crane")]
        public float craneSpeed = 1;
        public float wingForce = 1;
        public float gravityPenalty = 1;

        public Rigidbody2D rb;

        public GameObject diving;
        public GameObject flapingWings;
    }
}
