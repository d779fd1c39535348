/// <summary>
/// Tells its subscribers that a transform changed; Lua subscribes through its wrap with "+" and "-".
/// </summary>
public class TransformChangedHandler
{
    public delegate void TransformChangedEvent();

    public event TransformChangedEvent TransformChanged;
}
