/*
 * Declares callback delegate types for state changes and picture, icon and banner downloads, each
 * returning UnityEngine.Event; the three info classes are empty parameter types.
 */
namespace MainApp
{
    using UnityEngine;

    public class GameStateInfo
    {
        public delegate Event OnGameStateChange(string state);

        public delegate Event DownloadAdPicCallback(AdPicInfo info, int index);

        public delegate Event DownloadIconCallback(IconInfo info);
    }

    public class LocalGameStateInfo
    {
        public delegate Event DownloadBannerCallback(BannerInfo info);
    }

    public class AdPicInfo
    {
    }

    public class IconInfo
    {
    }

    public class BannerInfo
    {
    }
}
