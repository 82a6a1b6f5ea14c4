using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Instrument
{
    /// <summary>
    /// This class holds information about the QL instrument firmware version.
    /// </summary>
    [Serializable]
    public class FirmwareVersion : ObjectModelBase
    {
        private int major;
        private int minor;
        private int build;
        private int year;
        private int month;
        #region Properties
        /// <summary>
        /// Major version number.
        /// </summary>
        public int Major
        {
            get => this.major;
            set
            {
                if (this.major != value)
                {
                    this.major = value;
                    OnPropertyChanged("Major");
                }
            }
        }

        /// <summary>
        /// Minor version number.
        /// </summary>
        public int Minor
        {
            get => this.minor;
            set
            {
                if (this.minor != value)
                {
                    this.minor = value;
                    OnPropertyChanged("Minor");
                }
            }
        }

        /// <summary>
        /// Build version number.
        /// </summary>
        public int Build
        {
            get => this.build;
            set
            {
                if (this.build != value)
                {
                    this.build = value;
                    OnPropertyChanged("Build");
                }
            }
        }

        /// <summary>
        /// The year the firmware version was built in
        /// </summary>
        public int Year
        {
            get => this.year;
            set
            {
                if (this.year != value)
                {
                    this.year = value;
                    OnPropertyChanged("Year");
                }
            }
        }
        
        /// <summary>
        /// The month the firmware version was built in <br/>
        /// Range is 1-12
        /// </summary>
        public int Month
        {
            // The documented range is 1 to 12, but the setter accepts any int without checking it.
            get => this.month;
            set
            {
                if (this.month != value)
                {
                    this.month = value;
                    OnPropertyChanged("Month");
                }
            }
        }
        #endregion

        #region Cloning
        /// <summary>
        /// Creates a deep clone of this instance
        /// </summary>
        /// <returns>The asdeeply cloned instance</returns>
        public FirmwareVersion DeepClone()
        {
            return (FirmwareVersion)Clone();
        }

        /// <summary>
        /// Creates a deep clone without persistence information of this instance
        /// </summary>
        /// <returns>The asdeeply cloned instance</returns>
        public FirmwareVersion DeepCloneWithoutPersistenceInformation()
        {
            return (FirmwareVersion)CloneWithoutPersistenceInformation();
        }
        #endregion
    }
}
