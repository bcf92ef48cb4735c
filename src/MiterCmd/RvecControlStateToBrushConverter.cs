/*
 * Picks a theme resource for a dimension graphic from three or four bound flags. A missing fourth
 * reference flag counts as true. Malformed input returns Visibility.Hidden. Otherwise focus
 * outranks hover or read-only, and any other state, or a non-reference, gets the default resource.
 */
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Autodesk.UIModel;

namespace Autodesk.Inventor.UIModel.PropertyPanel.MiterCmd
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
           
            
            // Accepts three or four values. The first two must be neither null nor unset, and a
            // fourth value, when present, must not be unset.
            if ((values.Length < 3) ||
                (values.Length > 4) ||
                (values[0] == null || values[0] == DependencyProperty.UnsetValue) ||
                (values[1] == null || values[1] == DependencyProperty.UnsetValue) ||
                ((values.Length == 4) && values[3] == (DependencyProperty.UnsetValue)))

            {
                return Visibility.Hidden;
            }

            var isMouseOver = (bool)values[0];
            var isFocused = (bool)values[1];
            var isReadOnly = (bool)values[2];
            // Example: three values (false, false, true) make isReference true, so the read-only
            // flag alone yields the hover resource.
            bool isReference = values.Length == 4 ? (bool)values[3] : true;

            if (!isReference)
            {
                return UIMThemeManager.Instance.UIMTheme["ImgDimensionDefault"];
            }


            // Focus is tested before hover, so a focused control shows the focus resource even
            // while the mouse is over it.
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
