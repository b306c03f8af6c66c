// Stand-in for the BikeCamera script of a camera asset that is not this project's: only the
// member that playerController sets. It moves no camera.
using UnityEngine;

public class BikeCamera : MonoBehaviour
{
    public float distance;
}
