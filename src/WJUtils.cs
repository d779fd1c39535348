/// <summary>
/// Holds three callback delegate types: a Texture2D, a placement and result, an action and message.
/// </summary>
public class WJUtils
{
    public delegate void EventAppendWatermarkOver(UnityEngine.Texture2D texture);

    public delegate void RewardVideoCallbackDelegate(string placement, int result);

    public delegate void OnActionCallbackDelegate(int action, string message);
}
