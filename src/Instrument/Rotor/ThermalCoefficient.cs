using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Instrument.Rotor
{
    /// <summary>
    /// Thermal coefficient class which is specific for a rotor type.
    /// This class is very important for the entire reaction temperature exactness.
    /// Each tube and each compartment has different coefficient.
    /// </summary>
    [Serializable]
    public class ThermalCoefficient : ObjectModelBase
    {
        /// <summary>
        /// A coefficient applies to one combination of type, thermal type and volume; duplicates in
        /// a rotor's list are not prevented here.
        /// </summary>
        private CoefficientType coefficientType;
        private ThermalType thermalType;
        /// <summary>
        /// Volume matters for cool down coefficients; for other types it is stored but not checked.
        /// </summary>
        private double volume;
        private double coefficient;

        /// <summary>
        /// Type of the coefficient (e.g. Cool Down)
        /// </summary>
        public CoefficientType CoefficientType
        {
            get => this.coefficientType;
            set
            {
                if (this.coefficientType != value)
                {
                    this.coefficientType = value;
                    OnPropertyChanged("CoefficientType");
                }
            }
        }

        /// <summary>
        /// The thermal type of this coefficient.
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
        /// The volume of the content in the tube. (Used for cool down coefficients)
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
        /// Value of coefficient itself
        /// </summary>
        public double Coefficient
        {
            get => this.coefficient;
            set
            {
                // Exact double comparison is used, so a NaN value notifies on every set.
                if (this.coefficient != value)
                {
                    this.coefficient = value;
                    OnPropertyChanged("Coefficient");
                }
            }
        }

        #region Cloning
        /// <summary>
        /// Creates a deep clone of this instance
        /// </summary>
        /// <returns>The asdeeply cloned instance</returns>
        public ThermalCoefficient DeepClone()
        {
            // This casts the result of the base Clone.
            return (ThermalCoefficient)Clone();
        }

        /// <summary>
        /// Creates a deep clone without persistence information of this instance
        /// </summary>
        /// <returns>The asdeeply cloned instance</returns>
        public ThermalCoefficient DeepCloneWithoutPersistenceInformation()
        {
            // This is the same as DeepClone, except that the base method leaves out the
            // persistence information.
            return (ThermalCoefficient)CloneWithoutPersistenceInformation();
        }
        #endregion
    }
}
