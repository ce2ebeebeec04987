/*
 * Draws a gizmo path in color Cgizmoz through the child transforms, in hierarchy order.
 */
using UnityEngine;

public class PathShow : MonoBehaviour
{
    public Transform[] AllPaths;
    public Color Cgizmoz;

    void OnDrawGizmos()
    {
        Gizmos.color = Cgizmoz;

        AllPaths = transform.GetComponentsInChildren<Transform>();
        for (int i = 0; i < AllPaths.Length; i++)
        {
            // Entry 0 is this object itself, so starting at i > 1 skips a segment from it to the
            // first child.
            if (i > 1 && AllPaths[i] != transform)
            {
                Gizmos.DrawLine(AllPaths[i - 1].position, AllPaths[i].position);
            }
        }
    }
}
