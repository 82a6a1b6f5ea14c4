using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Instrument.Rotor
{
    /// <summary>
    /// Describes a shoot position in the rotor.
    /// When loading tubes into the rotor they are placed on so called
    /// ShootLocations. These ShootLocations are different from tube to tube
    /// so a six tube rotor got 6 ShootLocations and a nine tube other ones.
    /// ShootLocations are not dependent on the rotor type.
    /// </summary>
    [Serializable]
    public class ShootLocation : ObjectModelBase
    {
        /// <summary>
        /// Position and Name are independent values; nothing keeps them unique within a rotor.
        /// </summary>
        private int position;
        private string name;
        /// <summary>
        /// Each shoot location holds a reference to its own firmware version and may be null.
        /// </summary>
        private FirmwareVersion firmwareVersion;

        /// <summary>
        /// Physical index
        /// </summary>
        public int Position
        {
            get => this.position;
            set
            {
                if (this.position != value)
                {
                    this.position = value;
                    OnPropertyChanged("Position");
                }
            }
        }
        
        /// <summary>
        /// Name of the shoot location (e.g. S1)
        /// </summary>
        public string Name
        {
            get => this.name;
            set
            {
                if (this.name != value)
                {
                    this.name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// FirmwareVersion of the instrument.
        /// </summary>
        public FirmwareVersion FirmwareVersion
        {
            get => this.firmwareVersion;
            set
            {
                // Reference comparison means that assigning an equal but separate version object
                // still raises a notification.
                if (!ReferenceEquals(this.firmwareVersion, value))
                {
                    this.firmwareVersion = value;
                    OnPropertyChanged("FirmwareVersion");
                }
            }
        }

        #region Cloning
        /// <summary>
        /// Creates a deep clone of this instance
        /// </summary>
        /// <returns>The asdeeply cloned instance</returns>
        public ShootLocation DeepClone()
        {
            // This casts the base Clone result; whether FirmwareVersion is copied or shared
            // depends on the base.
            return (ShootLocation)Clone();
        }

        /// <summary>
        /// Creates a deep clone without persistence information of this instance
        /// </summary>
        /// <returns>The asdeeply cloned instance</returns>
        public ShootLocation DeepCloneWithoutPersistenceInformation()
        {
            return (ShootLocation)CloneWithoutPersistenceInformation();
        }
        #endregion
    }
}
