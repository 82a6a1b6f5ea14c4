using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Instrument
{
    /// <summary>
    /// Object used to exchange information about a Q-Cycler in the QIAsymphony Suite
    /// </summary>
    [Serializable]
    public class CyclerDeviceInfo : ObjectModelBase
    {
        /// <summary>
        /// BuildMonth and BuildYear are not range-checked; every setter raises a notification only
        /// when the value changes.
        /// </summary>
        private int buildMonth;
        private int buildYear;
        /// <summary>
        /// The three firmware parts are independent ints, so a partial update leaves the version
        /// mixed until every part is set.
        /// </summary>
        private int firmwareVersionBuild;
        private int firmwareVersionMajor;
        private int firmwareVersionMinor;
        /// <summary>
        /// ModelDescription and SerialNumber accept null; a change to or from null raises a
        /// notification.
        /// </summary>
        private string modelDescription;
        private string serialNumber;

        public CyclerDeviceInfo()
        {
        }

        /// <summary>
        /// Gets or sets the build month.
        /// </summary>
        /// <value>The build month.</value>
        public int BuildMonth
        {
            get => this.buildMonth;
            set
            {
                if (this.buildMonth != value)
                {
                    this.buildMonth = value;

                    this.OnPropertyChanged("BuildMonth");
                }
            }
        }

        /// <summary>
        /// Gets or sets the build year.
        /// </summary>
        /// <value>The build year.</value>
        public int BuildYear
        {
            get => this.buildYear;
            set
            {
                if (this.buildYear != value)
                {
                    this.buildYear = value;

                    this.OnPropertyChanged("BuildYear");
                }
            }
        }

        /// <summary>
        /// Gets or sets the firmware version build.
        /// </summary>
        /// <value>The firmware version build.</value>
        public int FirmwareVersionBuild
        {
            get => this.firmwareVersionBuild;
            set
            {
                if (this.firmwareVersionBuild != value)
                {
                    this.firmwareVersionBuild = value;

                    this.OnPropertyChanged("FirmwareVersionBuild");
                }
            }
        }

        /// <summary>
        /// Gets or sets the firmware version major.
        /// </summary>
        /// <value>The firmware version major.</value>
        public int FirmwareVersionMajor
        {
            get => this.firmwareVersionMajor;
            set
            {
                if (this.firmwareVersionMajor != value)
                {
                    this.firmwareVersionMajor = value;

                    this.OnPropertyChanged("FirmwareVersionMajor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the firmware version minor.
        /// </summary>
        /// <value>The firmware version minor.</value>
        public int FirmwareVersionMinor
        {
            get => this.firmwareVersionMinor;
            set
            {
                if (this.firmwareVersionMinor != value)
                {
                    this.firmwareVersionMinor = value;

                    this.OnPropertyChanged("FirmwareVersionMinor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the model description.
        /// </summary>
        /// <value>The model description.</value>
        public string ModelDescription
        {
            get => this.modelDescription;
            set
            {
                if (this.modelDescription != value)
                {
                    this.modelDescription = value;

                    this.OnPropertyChanged("ModelDescription");
                }
            }
        }

        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        /// <value>The serial number.</value>
        public string SerialNumber
        {
            get => this.serialNumber;
            set
            {
                if (this.serialNumber != value)
                {
                    this.serialNumber = value;

                    this.OnPropertyChanged("SerialNumber");
                }
            }
        }
    }
}
