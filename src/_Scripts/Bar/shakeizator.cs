/*
 * Jitters its object while bc is shaking. Every repeatRate seconds it jumps to a random local
 * offset, mirrored left or right at random with y always upward, and it snaps back to the origin
 * once shaking stops.
 */
using UnityEngine;

namespace _Scripts.Bar
{
    public class shakeizator : MonoBehaviour
    {
        public BeerController bc;
        [Range(0, 0.5f)]
        public float repeatRate;
        [Range(1, 2f)]
        public float minXoffset = 1, minYoffset = 1;
        [Range(2, 4f)]
        public float maxXoffset = 3, maxYoffset = 3;

        float wait;

        void Update()
        {
            // With repeatRate 0 this jumps every frame.
            if ((wait -= Time.deltaTime) > 0) return;
            wait = repeatRate;
            transform.localPosition = bc.shaking
                ? new Vector3(Random.Range(minXoffset, maxXoffset) * (Random.value < 0.5f ? -1 : 1), Random.Range(minYoffset, maxYoffset), 0)
                : Vector3.zero;
        }
    }
}
