/*
 * Maps the running platform to the background image path: Android and iOS use the bare file name,
 * Windows the copy under Assets, and any other platform gets an empty string.
 */
using System.Xml.Serialization;
using Xamarin.Forms;

namespace SolvoVio.Common.Views.Helper
{
    public static class BackgroundHelper
    {
        public static string GetBackgroundImage()
        {
            var returnValue = "";
            switch (Device.OS)
            {
                case TargetPlatform.Android:
                    returnValue = "BackGroundImage.png";
                    break;
                case TargetPlatform.Windows:
                    returnValue = "Assets/BackGroundImage.png";
                    break;
                case TargetPlatform.iOS:
                    returnValue = "BackGroundImage.png";
                    break;
            }

            return returnValue;
        }

    }
}
