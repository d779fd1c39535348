/// <summary>
/// The component that ties a GameObject to its Lua script.
/// </summary>
public class LuaBehaviour : UnityEngine.MonoBehaviour
{
}
