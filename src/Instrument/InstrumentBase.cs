using System;
using Ralsatra.ApplicationFramework.Foundation.CustomAttributes;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Instrument
{
    /// <summary>
    /// An object which identifies an instrument.
    /// If the IsActivated flag is set it means that the instrument 
    /// is currently in use from an operator point of view. 
    /// You can only have a fixed amount of instruments of each type
    /// activated in a system (1 echo, 1 cycler...)
    /// </summary>
    [Serializable]
    public abstract class InstrumentBase : ObjectModelBase
    {
        /// <summary>
        /// The constructor always creates a calibration object, but the setter may later replace it
        /// with null.
        /// </summary>
        private InstrumentCalibrationInformation calibrationInformation;
        private bool isActivated;
        /// <summary>
        /// InstrumentType and Port are marked NotPersisted, so they must be filled in again after
        /// loading.
        /// </summary>
        private InstrumentType instrumentType;
        private string name;
        private string serialNumber;
        private string port;
        private int position;
        /// <summary>
        /// ApplicationId tells apart instruments owned by different application instances.
        /// </summary>
        private Guid applicationId;
        private int opticalConfigurationId;
        

        /// <summary>
        /// Each instrument starts with its own calibration object in status None with no next date.
        /// </summary>
        protected InstrumentBase()
        { this.calibrationInformation = new InstrumentCalibrationInformation(); }

        /// <summary>
        /// Application ID used for multiple instance.
        /// </summary>
        public virtual Guid ApplicationId
        {
            get => this.applicationId;
            set
            {
                if (this.applicationId != value)
                {
                    this.applicationId = value;
                    OnPropertyChanged("ApplicationId");
                }
            }
        }
        /// <summary>
        /// Contains information about the calibration status of this instance
        /// </summary>
        public virtual InstrumentCalibrationInformation CalibrationInformation
        {
            get => this.calibrationInformation;
            set
            {
                // Reference comparison means that assigning an equal but separate object still
                // replaces it and raises a notification.
                if (!ReferenceEquals(this.calibrationInformation, value))
                {
                    this.calibrationInformation = value;
                    OnPropertyChanged("CalibrationInformation");
                }
            }
        }

        /// <summary>
        /// Value indicating whether or not this instance is activate or not
        /// </summary>
        public virtual bool IsActivated
        {
            // Any number of instances may be set active here; the per-type limit is not checked in
            // this class.
            get => this.isActivated;
            set
            {
                if (this.isActivated != value)
                {
                    this.isActivated = value;
                    OnPropertyChanged("IsActivated");
                }
            }
        }

        /// <summary>
        /// Object describing the type of this instrument
        /// </summary>
        [NotPersisted]
        public virtual InstrumentType InstrumentType
        {
            get => this.instrumentType;
            set
            {
                // Reference comparison means that assigning a separate object with the same name
                // still raises a notification.
                if (!ReferenceEquals(this.instrumentType, value))
                {
                    this.instrumentType = value;
                    OnPropertyChanged("InstrumentType");
                }
            }
        }

        /// <summary>
        /// Name given by the user
        /// </summary>
        public virtual string Name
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
        /// Instruments are added to the database with a position.
        /// This is only used internally by the provider and can be ignored
        /// in most cases because it is set internally by the instrument models.
        /// </summary>
        public virtual int Position
        {
            // This value is normally set by the instrument models and the provider, not by
            // callers.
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
        /// Manufacturer's unique serial number for this instrument
        /// </summary>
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

        /// <summary>
        /// COM port for the instrument if any
        /// </summary>
        [NotPersisted]
        public virtual string Port
        {
            get => this.port;
            set
            {
                if (this.port != value)
                {
                    this.port = value;
                    OnPropertyChanged("Port");
                }
            }
        }

        /// <summary>
        /// HK ID of the Optical configuration
        /// </summary>
        public virtual int OpticalConfigurationId
        {
            // This holds the ID of an OpticalConfiguration as a plain int, not as an object
            // reference.
            get => this.opticalConfigurationId;
            set
            {
                if (this.opticalConfigurationId != value)
                {
                    this.opticalConfigurationId = value;
                    OnPropertyChanged("OpticalConfigurationId");
                }
            }
        }
    }
}
