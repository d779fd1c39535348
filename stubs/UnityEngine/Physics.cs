// Plain stand-in for the engine's physics: the scene holds no colliders, so every ray misses and
// the hit is the empty one. The engine's physics is not rebuilt.
namespace UnityEngine
{
    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = default(RaycastHit);
            return false;
        }
    }
}
