using UnityEngine;

/// <summary>
/// Gives Lua the engine's raycast as a function that returns the hit.
/// </summary>
public class PhysicsConvertor
{
    public static RaycastHit Raycast(Ray ray)
    {
        RaycastHit hit;
        Physics.Raycast(ray, out hit);
        return hit;
    }
}
