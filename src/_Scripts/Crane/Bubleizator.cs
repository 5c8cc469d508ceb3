/*
 * Three inspector values, each limited by Range to a 0 to 0.5 slider.
 */
using UnityEngine;

namespace _Scripts.Crane
{
    public class Bubleizator : MonoBehaviour
    {
        [Range(0, 0.5f)]
        public float repeatRate;
        [Range(0, 0.5f)]
        public float xoffset;
        [Range(0, 0.5f)]
        public float yoffset;
    }
}
