/*
 * Runs the bar minigame in three event-driven phases. Shaking marks one random beer as the shaking
 * winner. Mixing stops the shake and replays swapList as position swaps. Time-to-choose lets one
 * ChooseBeer call reveal the pick and raise BarWin or BarLost.
 */
using _Scripts.GameState;
using UnityEngine;

namespace _Scripts.Bar
{
    public class BarController : MonoBehaviour
    {
        public BeerController[] beerCollection;
        [Header("Shuffle Logic")]
        public Vector2[] swapList;
        public float swapSpeed;

        bool mixing, choosing;
        int swapIndex;
        float swapTime;

        void OnEnable()
        {
            Events.BeerStartShaking.AddListener(StartShaking);
            Events.BeerStartMixing.AddListener(StartMixing);
            Events.BeerStartTimeToChoose.AddListener(StartTimeToChoose);
        }

        void OnDisable()
        {
            Events.BeerStartShaking.RemoveListener(StartShaking);
            Events.BeerStartMixing.RemoveListener(StartMixing);
            Events.BeerStartTimeToChoose.RemoveListener(StartTimeToChoose);
        }

        void StartShaking()
        {
            // The int overload of Random.Range excludes the upper bound, so any index from 0 to
            // Length - 1 can be picked.
            var beer = beerCollection[Random.Range(0, beerCollection.Length)];
            beer.shaking = beer.winner = true;
        }

        void StartMixing()
        {
            foreach (var beer in beerCollection) beer.shaking = false;
            mixing = true;
        }

        void StartTimeToChoose() => choosing = true;

        void Update()
        {
            // swapTime grows by deltaTime * swapSpeed only while mixing with swaps left, and one
            // swap fires each time it reaches 1. At swapSpeed 2 that is two swaps a second, and
            // subtracting 1 keeps the remainder so the pace doesn't drift.
            if (!mixing || swapIndex == swapList.Length || (swapTime += Time.deltaTime * swapSpeed) < 1) return;
            swapTime--;
            var a = beerCollection[(int)swapList[swapIndex].x].transform;
            // Only world positions are exchanged, so winner stays with its object wherever it
            // moves.
            var b = beerCollection[(int)swapList[swapIndex++].y].transform;
            (a.position, b.position) = (b.position, a.position);
        }

        public void ChooseBeer(int index)
        {
            if (!choosing) return;
            // Cleared at once so only the first pick after BeerStartTimeToChoose counts.
            choosing = false;
            var beer = beerCollection[index];
            beer.selectedSprite.SetActive(beer.selected = true);
            (beer.winner ? beer.explosionSign : beer.chapaOpen).SetActive(true);
            (beer.winner ? Events.BarWin : Events.BarLost).Invoke();
        }
    }
}
