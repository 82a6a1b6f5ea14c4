using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Instrument.Rotor
{
    /// <summary>
    /// This is the most important class for the rotor settings.
    /// There are observations which are used to determine the temperature used between
    /// certain rotor shoots. This class needs to be exact because temperature between rotor shoots
    /// are important in the evaluation engine of the definition.
    /// </summary>
    [Serializable]
    public class Observation : ObjectModelBase
    {
        private ShootLocation input;
        private double multiplier;
        private double compensationFactor;
        private double offsetOvershoot;
        private double minimum;
        private double maximum;
        private ThermalType thermalType;
        private int oil;
        private double volume;
        private double transition;

        public Observation()
        {
            // The default bounds are the full double range, so a new observation does not clamp
            // the result.
            this.minimum = double.MinValue;
            this.maximum = double.MaxValue;
            // The default multiplier of 1 leaves the measured value unchanged until it is set.
            this.multiplier = 1;
        }


        /// <summary>
        /// Where does the measurement for this temperature shoot begin?
        /// </summary>
        public ShootLocation Input
        {
            get => this.input;
            set
            {
                // Reference comparison means that an equal but separate ShootLocation still
                // replaces this one and raises a notification.
                if (!ReferenceEquals(this.input, value))
                {
                    this.input = value;
                    OnPropertyChanged("Input");
                }
            }
        }

        /// <summary>
        /// This number is multiplied with the result of the measurement
        /// </summary>
        public double Multiplier
        {
            get => this.multiplier;
            set
            {
                // Exact double comparison is used, so even the smallest change raises a
                // notification; NaN never compares equal and always notifies.
                if (this.multiplier != value)
                {
                    this.multiplier = value;
                    OnPropertyChanged("Multiplier");
                }
            }
        }

        /// <summary>
        /// An extra compensation may be needed on the result of two temperature shoots
        /// </summary>
        public double CompensationFactor
        {
            get => this.compensationFactor;
            set
            {
                if (this.compensationFactor != value)
                {
                    this.compensationFactor = value;
                    OnPropertyChanged("CompensationFactor");
                }
            }
        }


        /// <summary>
        /// This has no default, so it starts at 0.
        /// </summary>
        public double OffsetOvershoot
        {
            get => this.offsetOvershoot;
            set
            {
                if (this.offsetOvershoot != value)
                {
                    this.offsetOvershoot = value;
                    OnPropertyChanged("OffsetOvershoot");
                }
            }
        }

        /// <summary>
        /// A lower limit for the measured result. The result cannot be lower than the minimum valueback
        /// </summary>
        public double Minimum
        {
            get => this.minimum;
            set
            {
                // Nothing here enforces Minimum <= Maximum; the setters accept any pair.
                if (this.minimum != value)
                {
                    this.minimum = value;
                    OnPropertyChanged("Minimum");
                }
            }
        }

        /// <summary>
        /// An upper limit for the measured result. The result cannot be higher than the maximium value
        /// </summary>
        public double Maximum
        {
            get => this.maximum;
            set
            {
                if (this.maximum != value)
                {
                    this.maximum = value;
                    OnPropertyChanged("Maximum");
                }
            }
        }

        /// <summary>
        /// The measurement is determined based on which type of heat block you are using
        /// (Thin walled tube or thick walled tube) The difference stems from differences in heat conductivity between
        /// thin walled tubes and the old thick walled ones.
        /// </summary>
        public ThermalType ThermalType
        {
            get => this.thermalType;
            set
            {
                if (this.thermalType != value)
                {
                    this.thermalType = value;
                    OnPropertyChanged("ThermalType");
                }
            }
        }

        /// <summary>
        /// Whether the measurement contains oil (Mineraloil or CPC-oil) or not
        /// </summary>
        public int Oil
        {
            // Oil is an int, not a bool; the allowed values are not checked here.
            get => this.oil;
            set
            {
                if (this.oil != value)
                {
                    this.oil = value;
                    OnPropertyChanged("Oil");
                }
            }
        }

        /// <summary>
        /// Which volume of heating media the measurement concerns.
        /// This is not the approximate sample volume, but the volume of mineral oil or
        /// CPC oil used which is controlled by the settings of the installed reagent cartridge.
        /// </summary>
        public double Volume
        {
            get => this.volume;
            set
            {
                if (this.volume != value)
                {
                    this.volume = value;
                    OnPropertyChanged("Volume");
                }
            }
        }

        /// <summary>
        /// Transition period for how long into the shoot you would measure.
        /// </summary>
        public double Transition
        {
            // Transition is a plain double with no unit or range check here.
            get => this.transition;
            set
            {
                if (this.transition != value)
                {
                    this.transition = value;
                    OnPropertyChanged("Transition");
                }
            }
        }

        #region Cloning
        /// <summary>
        /// Creates a deep clone of this instance
        /// </summary>
        /// <returns>The asdeeply cloned instance</returns>
        public Observation DeepClone()
        {
            // This casts the base Clone result; whether Input is copied or shared depends on the
            // base.
            return (Observation)Clone();
        }

        /// <summary>
        /// Creates a deep clone without persistence information of this instance
        /// </summary>
        /// <returns>The asdeeply cloned instance</returns>
        public Observation DeepCloneWithoutPersistenceInformation()
        {
            return (Observation)CloneWithoutPersistenceInformation();
        }
        #endregion
    }
}
