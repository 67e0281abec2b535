// Stand-in for the product configurator, which the product server serves.
using System;
using System.Windows.Controls;
using Meldator.Bim2.Common.CadLink;
using Meldator.Bim2.Common.SoftwareCommons;

namespace Meldator.Bim2.Common.Views.MainView
{
    public class EntryView : UserControl, IDisposable
    {
        private ICadLink cadLink;
        private SoftwareType software;
        private bool isLoaded;

        public void SetSoftware(SoftwareType software)
        {
            this.software = software;
        }

        public void SetCadLink(ICadLink cadLink)
        {
            this.cadLink = cadLink;
        }

        public void SetIsLoaded(bool isLoaded)
        {
            this.isLoaded = isLoaded;
        }

        public void Dispose()
        {
        }
    }
}
