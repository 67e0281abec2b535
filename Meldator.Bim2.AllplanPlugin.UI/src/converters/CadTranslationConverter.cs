/*
 * Binding converter that turns a short CAD text key into its translation by prefixing
 * "cad.allplan." and looking it up in a shared static ITranslation. Without a translation, the
 * value is passed through.
 */
using System;
using System.Globalization;
using System.Reflection.Emit;
using System.Windows;
using System.Windows.Data;
using Meldator.Bim2.Common.Api.TranslationApi;

namespace Meldator.Bim2.AllplanPlugin.UI.converters
{
    /// <summary>
    /// Converts a String to its translation
    /// </summary>
    public class CadTranslationConverter : IValueConverter
    {
        public static ITranslation translation;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if(translation == null)
            {
                return value;
            }

            // For example, "scale_high" is looked up as "cad.allplan.scale_high".
            return translation[$"cad.allplan.{value}"];
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only, so bindings using it must not write back.
            throw new NotImplementedException();
        }
    }
}
