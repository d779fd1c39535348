/*
 * Declares an empty GameDownloader class within the AssetBundlePacker namespace.
 */
namespace AssetBundleBrowser.AssetBundlePacker
{
    public class GameDownloader
    {
    }
}
