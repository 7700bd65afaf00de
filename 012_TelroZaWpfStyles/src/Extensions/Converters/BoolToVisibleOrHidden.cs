/*
 * Maps boolean bindings to visibility, keeping the element's layout space.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace TelroZa.Wpf.Extensions.Converters
{
    /// <summary>true gives Visible, anything else Hidden (the element keeps its space).</summary>
    public class BoolToVisibleOrHidden : IValueConverter
    {
        /// <summary>
        /// A null, false or non-bool value gives Hidden, never Collapsed.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is true ? Visibility.Visible : Visibility.Hidden;

        /// <summary>
        /// Hidden and Collapsed both read back as false.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => value is Visibility.Visible;
    }
}
