/*
 * Holds only a serial number; its setter compares strings by content and raises a change
 * notification only when the new value differs, so reassigning an equal string stays silent.
 */
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Instrument
{
    public class LegacyMDxCycler : ObjectModelBase
    {
        private string serialNumber;

        public LegacyMDxCycler()
        {
        }

        public virtual string SerialNumber
        {
            get => this.serialNumber;
            set
            {
                if (this.serialNumber != value)
                {
                    this.serialNumber = value;
                    OnPropertyChanged("SerialNumber");
                }
            }
        }
    }
}
