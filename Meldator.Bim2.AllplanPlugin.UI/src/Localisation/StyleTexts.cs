/*
 * Holds the captions for the style section as plain string properties, filled once by the
 * constructor from a language code. The default values are the English captions. Bindings learn
 * about later changes only when a caller raises NotifyPropertyChanged itself, because the setters
 * raise nothing.
 */
using System;
using System.ComponentModel;

namespace Meldator.Bim2.AllplanPlugin.UI.Localisation
{
    /// <summary>
    /// Class for translating texts
    /// </summary>
    public class StyleTexts : INotifyPropertyChanged {
 
        public string Layer { get; set; } = "Layer";
        public string Color { get; set; } = "Color";
        public string Pen { get; set; } = "Pen";
        public string Stroke { get; set; } = "Line";
        public string Texture { get; set; } = "Surface";
        public string TextureButton { get; set; } = "Choose";
        public string Face { get; set; } = "Style Area";


        /// <summary>
        /// Only "eng" and "deu" change anything. An empty or unknown code keeps the English
        /// initializer values, so the "eng" branch assigns the same texts again.
        /// </summary>
        public StyleTexts (string language = "")
        {
            if(language == "eng")
            {
                Layer = "Layer";
                Color = "Color";
                Pen = "Pen";
                Stroke = "Line";
                Texture = "Surface";
                TextureButton = "Choose";
                Face = "Style Area";
            }
            else if(language == "deu")
            {
                Layer = "Layer";
                Color = "Farbe";
                Pen = "Stift";
                Stroke = "Strich";
                Texture = "Oberfläche";
                TextureButton = "Wählen";
                Face = "Stilfläche";
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Writes the property name to the console before raising PropertyChanged. An empty name is
        /// passed on as is, and WPF treats it as every property having changed.
        /// </summary>
        public void NotifyPropertyChanged (string propertyName = "")
        {
            System.Console.WriteLine("LocalisationTexts:");
            System.Console.WriteLine(propertyName);

            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs (propertyName));
        }
    }
}
