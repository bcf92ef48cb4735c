/*
 * Picks a theme resource for a notch dimension graphic from three or four bound flags: mouse over,
 * focused, read-only and an optional reference flag. Malformed input returns Visibility.Hidden. A
 * non-reference always gets the default resource. A reference gets the focus resource when
 * focused, the hover resource when read-only or under the mouse, and the default resource
 * otherwise.
 */
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Autodesk.UIModel;

namespace Autodesk.Inventor.UIModel.PropertyPanel.NotchCmd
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


            // Three or four values are accepted. Mouse over and focused must be neither null nor
            // unset, and a fourth value, when present, must not be unset.
            if ((values.Length < 3) ||
                (values.Length > 4) ||
                (values[0] == null || values[0] == DependencyProperty.UnsetValue) ||
                (values[1] == null || values[1] == DependencyProperty.UnsetValue) ||
                ((values.Length == 4) && values[3] == (DependencyProperty.UnsetValue)))

            {
                return Visibility.Hidden;
            }

            bool isMouseOver, isFocused, isReadOnly, isReference;

            isMouseOver = (bool)values[0];
            isFocused = (bool)values[1];
            isReadOnly = (bool)values[2];
            // With only three values, the reference flag counts as true, so the state flags alone
            // choose the resource.
            if (values.Length == 4) isReference = (bool)values[3];
            else isReference = true;

            if (!isReference)
            {
                return UIMThemeManager.Instance.UIMTheme["ImgDimensionDefault"];
            }


            // Focus outranks hover and read-only. Example: (true, true, false, true) gives the
            // focus resource, while (true, false, false, true) gives the hover resource.
            if (isFocused)
            {
                return UIMThemeManager.Instance.UIMTheme["ImgDimensionFocus"];
            }
            else if (isReadOnly || isMouseOver) //Mouse Over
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
