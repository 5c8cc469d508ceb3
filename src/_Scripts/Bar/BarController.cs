using _Scripts.GameState;
using UnityEngine;

namespace _Scripts.Bar
{
    public class BarController : MonoBehaviour
    {
        /// <summary>
        /// Beers the bar shuffles; swapList entries are read as pairs of values.
        /// </summary>
        public BeerController[] beerCollection;
        [Header("Shuffle Logic")]
        public Vector2[] swapList;
        public float swapSpeed;
    }
}
