// Stand-in for the host's UI model assembly AdUIModel: only what PropertyPanel calls.
using System.Windows;
using System.Windows.Media;

namespace Autodesk.UIModel
{
    /// <summary>
    /// Holds the current theme's resources, looked up by key.
    /// </summary>
    public class UIMThemeManager
    {
        #region Properties
        public static UIMThemeManager Instance { get; } = new UIMThemeManager();

        public ResourceDictionary UIMTheme { get; } = new ResourceDictionary
        {
            { "ImgDimensionDefault", Brushes.Gray },
            { "ImgDimensionFocus", Brushes.DodgerBlue },
            { "ImgDimensionHover", Brushes.LightSkyBlue }
        };
        #endregion
    }
}
