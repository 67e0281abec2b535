using System.ComponentModel;

namespace Meldator.Bim2.AllplanPlugin.UI.Models
{
    /// <summary>
    /// model of level of detail at scale
    /// </summary>
    [System.Serializable]
    public class ScaleModel : INotifyPropertyChanged
    {
        private int value;

        /// <summary>
        /// Level of detail at scale
        /// </summary>
        public ScaleType Type { get; }

        /// <summary>
        /// scale value
        /// </summary>
        public int Value
        {
            get => this.value;
            set
            {
                this.value = value;
                // Raised on every set, even when the value is unchanged.
                NotifyPropertyChanged(nameof(Value));
            }
        }

        /// <summary>
        /// create new instance of <see cref="ScaleModel"/>
        /// </summary>
        /// <param name="type">scale type of <see cref="ScaleType"/></param>
        /// <param name="value"></param>
        public ScaleModel(ScaleType type, int value)
        {
            // Type is fixed after construction. LODLevelsConverter picks an entry by list
            // position, not by Type.
            this.Type = type;
            // Set through the property, which raises PropertyChanged; no handler can be attached
            // yet at this point.
            this.Value = value;
        }

        /// <summary>
        /// property changed event to notify on change
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName = "")
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// type of scale
    /// </summary>
    [System.Serializable]
    public enum ScaleType
    {
        /// <summary>
        /// Highest details needed
        /// </summary>
        [System.ComponentModel.Description(@"cad.allplan.scale_high")]
        High,

        /// <summary>
        /// Middle details needed
        /// </summary>
        [System.ComponentModel.Description(@"cad.allplan.scale_middle")]
        Mid,

        /// <summary>
        /// Low details needed
        /// </summary>
        [System.ComponentModel.Description(@"cad.allplan.scale_low")]
        Low
    }
}
