// Stand-in for the LookAtTargetController script of an asset that is not this project's: only the
// member that the game's scripts set, the Target that the guide marker looks at. It turns nothing.
using UnityEngine;

public class LookAtTargetController : MonoBehaviour
{
    public Transform Target;
}
