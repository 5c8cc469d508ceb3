/*
 * Inspector settings for the champagne bottle: its three layered parts, the frozen and moving
 * cork, a target shake count of 25, rotation speed and shooting force, and the instruction texts.
 */
using UnityEngine;

namespace _Scripts.Champagne
{
    public class BottleController : MonoBehaviour
    {
        [Header("Bottle")]
        public GameObject bottleMiddle;
        public GameObject bottleBack;
        public GameObject bottleFront;

        [Header("Corcho")]
        [Range(4,10)]
        public float gravityOnfail = 8;
        public GameObject frozenCorcho;
        public GameObject movingCorcho;

        [Header("Logic")]
        public int targetShakes = 25;

        [Header("Physics")]
        public float bottleRotationSpeed = 100f;
        public float shootingForce = 200f;

        [Header("UI")]
        public GameObject instructionsPanel;
        public GameObject textoShake;
        public GameObject textoAim;
    }
}
