using UnityEngine;

namespace _Scripts.Bar
{
    /// <summary>
    /// Offsets are drawn between the min range (1 to 2) and max range (2 to 4).
    /// </summary>
    public class shakeizator : MonoBehaviour
    {
        public BeerController bc;
        [Range(0, 0.5f)]
        public float repeatRate;
        [Range(1, 2f)]
        public float minXoffset = 1, minYoffset = 1;
        [Range(2, 4f)]
        public float maxXoffset = 3, maxYoffset = 3;
    }
}
