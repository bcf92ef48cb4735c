/*
 * Picks a theme resource for a dimension graphic from four bound flags: mouse over, focused,
 * read-only and reference. Malformed input returns Visibility.Hidden instead of a resource. A
 * non-reference always gets the default resource. For a reference, focus decides first, then hover
 * or read-only.
 */
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Autodesk.UIModel;

namespace Autodesk.Inventor.UIModel.PropertyPanel.FaceCutCmd
{
    /// <summary>
    /// Binds the State flags to a color
    /// </summary>
    public class RvecControlStateToBrushConverter : IMultiValueConverter
    {

        #region Properties
        public Brush Normal { get; set; }

        public Brush Focused { get; set; }

        public Brush MouseOver { get; set; }
        #endregion

        #region Methods
        public object Convert(object[] values, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)

        {

            // Exactly four values are required, in the order mouse over, focused, read-only,
            // reference. Any other count returns Hidden.
            if (values.Length != 4)
            {
                return Visibility.Hidden;
            }

            // A null or unset value, as can happen while bindings are still resolving, returns
            // Hidden before the bool casts below run.
            for (int i = 0; i < values.Length; i++)
            {
               if (values[i] == null || (values[i] == DependencyProperty.UnsetValue) )
               {
                   return Visibility.Hidden;
               }
            }


            var isMouseOver = (bool)values[0];
            var isFocused = (bool)values[1];
            var isReadOnly = (bool)values[2];
            var isReference = (bool)values[3];

            // Read-only is treated like mouse over, so a read-only reference shows the hover
            // resource even when the mouse is away.
            var isLit = isMouseOver || isReadOnly;

            if (! isReference)
            {
                return UIMThemeManager.Instance.UIMTheme["ImgDimensionDefault"];
            }

            // Focus is checked before hover: focused and mouse over both true gives the focus
            // resource.
            if (isFocused)
            {
                return UIMThemeManager.Instance.UIMTheme["ImgDimensionFocus"];
            }
            else if (isLit) //Mouse Over
            {
                return UIMThemeManager.Instance.UIMTheme["ImgDimensionHover"];
            }

            return UIMThemeManager.Instance.UIMTheme["ImgDimensionDefault"];

        }

        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
        #endregion
    }
}
