/*
 * Turns three bound flags (mouse over, focused, read-only) into a Visibility. The element is
 * visible when any flag is true, collapsed when all are false, and hidden when the input is
 * malformed.
 */
using System.Windows;
using System.Windows.Data;

namespace Autodesk.Inventor.UIModel.PropertyPanel.MiterCmd
{
    /// <summary>
    /// Binds the State flags to a visibility
    /// </summary>
    public class RvecControlStateToVisiblity : IMultiValueConverter
    {

        #region Methods
        public object Convert(object[] values, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)

        {
            // Exactly three values are required. Invalid input gives Hidden, which in WPF keeps
            // the element's layout space, unlike Collapsed.
            if ((values.Length != 3) ||
               (values[0] == null || values[0] == DependencyProperty.UnsetValue) ||
               (values[1] == null || values[1] == DependencyProperty.UnsetValue))
            {
                return Visibility.Hidden;
            }

            var isMouseOver = (bool)values[0];
            var isFocused = (bool)values[1];
            var isReadOnly = (bool) values[2];

            // Example: (false, false, true) makes isLit true, so a read-only control stays visible
            // without hover or focus.
            var isLit = isMouseOver || isReadOnly;

            if (isLit || isFocused)
            {
                return Visibility.Visible;
            }

            return Visibility.Collapsed;

        }

        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
        #endregion
    }
}
