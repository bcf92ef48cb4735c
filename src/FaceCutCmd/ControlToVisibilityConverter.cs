/*
 * Converts a boolean multi-selection flag into a WPF Visibility. The converter parameter says
 * whether the bound element belongs to the pair/single layout or to the multi layout, so exactly
 * one of the two layouts is visible.
 */
namespace Autodesk.Inventor.UIModel.PropertyPanel.FaceCutCmd
{
    /// <summary>
    /// Binds pair/single and multi selection to a visibility
    /// </summary>
    public class ControlToVisibilityConverter : System.Windows.Data.IValueConverter
    {
        #region Methods
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool isMulti = false;
            string paramString = "";
            // If a cast fails, the exception is swallowed. A non-bool value leaves paramString
            // empty, so the default case returns Collapsed. A null parameter also falls to the
            // default case.
            try
            {
                isMulti = (bool)value;
                paramString = (string)parameter;
            }
            catch (System.Exception)
            { }

            // Example: value true with parameter "Pair" gives Collapsed, and the same value with
            // "Multi" gives Visible.
            switch (paramString)
            {
                case "Pair":
                    if (isMulti) return System.Windows.Visibility.Collapsed;
                    return System.Windows.Visibility.Visible;
                case "Multi":
                    if (isMulti) return System.Windows.Visibility.Visible;
                    return System.Windows.Visibility.Collapsed;
                default:
                    return System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// This converter is one-way: any binding that tries to write back throws.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
        #endregion
    }
}
