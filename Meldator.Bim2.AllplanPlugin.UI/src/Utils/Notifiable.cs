/*
 * Base class that raises PropertyChanged for a single property or, through NotifyAll, for every
 * property it can find by reflection. NotifyAll also walks down into property values that are
 * themselves Notifiable, so one call refreshes the bindings of a whole object tree.
 */
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Meldator.Bim2.AllplanPlugin.UI.Utils
{
    /// <summary>
    /// Base class for notifiable objects
    /// </summary>
    public class Notifiable : INotifyPropertyChanged
    {
        /// <summary>
        /// PropertyChanged handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies members of changes
        /// </summary>
        /// <param name="propertyName"></param>
        public void NotifyPropertyChanged(string propertyName = null)
        {
            // The default null name means "all properties changed" to WPF bindings.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Notify all members of change
        /// </summary>
        public virtual void NotifyAll()
        {
            // Includes non-public and static properties, so their names are raised too, even
            // though bindings usually only watch public instance ones.
            PropertyInfo[] infos = this.GetType().GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);

            foreach (PropertyInfo pi in infos)
            {
                this.NotifyPropertyChanged(pi.Name);

                // Indexers are notified by name, but their value is not read, because GetValue
                // without index arguments cannot read an indexer.
                if (pi.GetIndexParameters().Any())
                {
                    continue;
                }
                object value = pi.GetValue(this);
                // Only values deriving from Notifiable are recursed into. Nulls and other
                // INotifyPropertyChanged types stop the walk there.
                var notifiable = value as Notifiable;
                if (notifiable != null)
                {
                    notifiable.NotifyAll();
                }
            }
        }
    }
}
