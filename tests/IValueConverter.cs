// WPF's assemblies load only on Windows, so the tests declare WPF's IValueConverter themselves
// to compile ../src/UriConverter.cs on its own; no other WPF type is written.
using System;
using System.Globalization;

namespace System.Windows.Data
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }
}
