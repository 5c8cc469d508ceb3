/*
 * Per-beer flags set by BarController and read by shakeizator, plus the objects toggled to show
 * the pick and its result.
 */
using UnityEngine;

namespace _Scripts.Bar
{
    public class BeerController : MonoBehaviour
    {
        public bool shaking;
        public bool winner;
        public bool selected;
        public GameObject spriteSign;
        public GameObject explosionSign;
        public GameObject chapaOpen;
        public GameObject quietStprite;
        public GameObject selectedSprite;
    }
}
