/*
 * Provides two binding converters. The first shows an enum value as the translated text of its
 * Description attribute, through a shared static ITranslation. The second picks one ScaleModel
 * from a list by a 1-based level number. For example, ScaleType.Mid is shown through the key
 * "cad.allplan.scale_middle".
 */
using Meldator.Bim2.Common.Api.TranslationApi;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Data;

namespace Meldator.Bim2.AllplanPlugin.UI.converters
{
    public class EnumDescriptionConverter : DependencyObject, IValueConverter
    {
        public static ITranslation Translation { get; set; }

        private string GetEnumDescription(Enum enumObj)
        {
            var fieldInfo = enumObj.GetType().GetField(enumObj.ToString());

            // Only the first attribute declared on the enum field is looked at.
            object[] attribArray = fieldInfo.GetCustomAttributes(false);

            // Enum values without attributes are shown by their name, for example "High".
            if (attribArray.Length == 0)
            {
                return enumObj.ToString();
            }
            var attrib = attribArray[0] as DescriptionAttribute;
            
            if(Translation == null)
            {
                return attrib.Description;
            }

            // The description text is used as the translation key, while without a translation the
            // raw key is shown.
            return Translation[attrib.Description];
        }

        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast requires the bound value to be an enum.
            System.Enum myEnum = (System.Enum)value;
            var description = GetEnumDescription(myEnum);
            return description;
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Expects two binding values: the list of ScaleModels and a 1-based level number. Any unusable
    /// input falls back to a fresh ScaleModel with ScaleType.High and value 1.
    /// </summary>
    class LODLevelsConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Exactly two values are required. Any other count returns the fallback.
            if(values.Length != 2)
            {
                return new Models.ScaleModel(Models.ScaleType.High, 1);
            }

            if(!(values.ElementAt(0) is List<Models.ScaleModel> scales))
            {
                return new Models.ScaleModel(Models.ScaleType.High, 1);
            }

            object x = values.ElementAt(1);
            // The level must be an int of 1 or more, so zero, negatives and other types return the
            // fallback.
            if( !(x is int) || ((int)x) <= 0)
            {
                return new Models.ScaleModel(Models.ScaleType.High, 1);
            }

            // Converts the 1-based level to an index. With the default list, level 2 gives the Mid
            // model with value 50.
            return scales.ElementAt(((int)x) - 1);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
