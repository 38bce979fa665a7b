using UnityEngine;

/// <summary>
/// Sits on the canvas. While rjUIFlag is true, RotateCubeTouch and CubeRotation ignore touches and
/// mouse drags on the cube.
/// </summary>
public class rotateflagsetting : MonoBehaviour
{
    public bool rjUIFlag;
}
