/*
 * Maps two bound integer indexes to a layout value for the miter preview: a margin, a height or a
 * width. The indexes combine into one flat position in parallel lookup tables, and the converter
 * parameter chooses which table to read.
 */
using System.Windows;
using System.Windows.Data;

namespace Autodesk.Inventor.UIModel.PropertyPanel.MiterCmd
{
    /// <summary>
    /// Binds the Integer Array index of 2 params to an offset
    /// </summary>
    public class IntegerArrayToSizeAndPosition : IMultiValueConverter
    {

        #region Lookup Arrays
        /// <summary>
        /// The three tables are parallel: entry n in each describes the same index combination, so
        /// all three must keep the same length (six here).
        /// </summary>
        private static readonly Thickness[] _thicknessArray =
        {
            new Thickness(2, 15, 0, 0),
            new Thickness(0, 15, 0, 0),
            new Thickness(7, 17, 0, 0),
            new Thickness(5, 16, 0, 0),
            new Thickness(0, 16, 0, 0),
            new Thickness(10, 16, 0, 0)
        };

        private static readonly double[] _heightArray =
        {
            38,
            51,
            26,
            44,
            54,
            30
        };

        private static readonly double[] _widthArray =
        {
            46,
            50,
            40,
            41,
            46,
            37
        };
        #endregion

        #region Methods
        public object Convert(object[] values, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)

        {
            // If the first cast fails, both indexes stay -1, the combined index is -4, and the
            // range checks return null.
            int endsIndex = -1;
            int edgesIndex = -1;

            try
            {
                endsIndex = (int)values[0];
                edgesIndex = (int)values[1];
            }
            catch (System.Exception)
            { }

            // Row-major index with three edge entries per end value. Example: endsIndex 1 and
            // edgesIndex 2 give 2 + 3 × 1 = 5, the last entry. Any result outside 0 to 5 returns
            // null.
            int final = edgesIndex + 3 * endsIndex;
            if (final < 0 || final >= _thicknessArray.Length)
            {
                return null;
            }

            if (final < 0 || final >= _heightArray.Length)
            {
                return null;
            }

            if (final < 0 || final >= _widthArray.Length)
            {
                return null;
            }

            // The parameter must be exactly "Thickness", "Height" or "Width". A missing or
            // non-string parameter skips all three checks and returns null.
            if (parameter as string == "Thickness")
            {
                return _thicknessArray[edgesIndex + 3 * endsIndex];
            }

            if (parameter as string == "Height")
            {
                return _heightArray[edgesIndex + 3 * endsIndex];
            }

            if (parameter as string == "Width")
            {
                return _widthArray[edgesIndex + 3 * endsIndex];
            }

            return null;
        }

        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
        #endregion
    }
}
