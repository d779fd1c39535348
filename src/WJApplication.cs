/// <summary>
/// Nests delegate types, each returning UnityEngine.Event, for more-game events and background and
/// foreground changes.
/// </summary>
public class WJApplication
{
    public delegate UnityEngine.Event OnMoreGameEventCallback(MoreGameEvent moreGameEvent);

    public delegate UnityEngine.Event OnApplicationDidEnterBackground();

    public delegate UnityEngine.Event OnApplicationWillEnterForeground();

    public class MoreGameEvent
    {
    }
}
