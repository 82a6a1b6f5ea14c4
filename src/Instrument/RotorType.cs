using System;
using Ident.ObjectModel.Instrument.Rotor;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

namespace Ident.ObjectModel.Instrument
{
    /// <summary>
    /// Rotor type configuration
    /// </summary>
    [Serializable]
    public class RotorType : ObjectModelBase
    {
        /// <summary>
        /// Both lists are readonly and created in the constructor, so they are never null and are
        /// changed only through their contents.
        /// </summary>
        private readonly IRalsatraObservableList<ThermalCoefficient> thermalCoefficients;
        private readonly IRalsatraObservableList<ObservationSet> observationSets;
        private int rotorTypeId;
        private int numberOfTubes;
        private string name;
        /// <summary>
        /// RotorRadiusAdjustment and RotorCalibrationAdjustment are raw ints with no range rule
        /// here.
        /// </summary>
        private int rotorRadiusAdjustment;
        private int rotorCalibrationAdjustment;
        private bool isHidden;


        public RotorType()
        {
            this.thermalCoefficients = new RalsatraObservableList<ThermalCoefficient>();
            this.observationSets = new RalsatraObservableList<ObservationSet>();
        }

        /// <summary>
        /// HK_ID of the Rotor type
        /// </summary>
        public virtual int RotorTypeId
        {
            get => this.rotorTypeId;
            set
            {
                if (this.rotorTypeId != value)
                {
                    this.rotorTypeId = value;
                    OnPropertyChanged("RotorTypeId");
                }
            }
        }

        /// <summary>
        /// Number of tubes that can be loaded into the rotor at a time
        /// </summary>
        public virtual int NumberOfTubes
        {
            get => this.numberOfTubes;
            set
            {
                if (this.numberOfTubes != value)
                {
                    this.numberOfTubes = value;
                    OnPropertyChanged("NumberOfTubes");
                }
            }
        }

        /// <summary>
        /// Name of the rotor type. This name is read-only and indicates the type
        /// (e.g. 12-Place Rotor - V2 & V3)
        /// </summary>
        public virtual string Name
        {
            // Equality and hashing depend on Name only, so renaming a type already stored in a
            // hash set or dictionary leaves it unreachable there.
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
        /// List of <see cref="ThermalCoefficient"/> objects
        /// </summary>
        public virtual IRalsatraObservableList<ThermalCoefficient> ThermalCoefficients => this.thermalCoefficients;

        /// <summary>
        /// List of ObservationSets.
        /// </summary>
        public virtual IRalsatraObservableList<ObservationSet> ObservationSets => this.observationSets;

        /// <summary>
        /// Gets or sets the rotor radius adjustment.
        /// </summary>
        /// <value>The rotor radius adjustment.</value>
        public virtual int RotorRadiusAdjustment
        {
            get => this.rotorRadiusAdjustment;
            set
            {
                if (this.rotorRadiusAdjustment != value)
                {
                    this.rotorRadiusAdjustment = value;
                    OnPropertyChanged("RotorRadiusAdjustment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the rotor calibration adjustment.
        /// </summary>
        /// <value>The rotor calibration adjustment.</value>
        public virtual int RotorCalibrationAdjustment
        {
            get => this.rotorCalibrationAdjustment;
            set
            {
                if (this.rotorCalibrationAdjustment != value)
                {
                    this.rotorCalibrationAdjustment = value;
                    OnPropertyChanged("RotorCalibrationAdjustment");
                }
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether this instance is hidden.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is hidden; otherwise, <c>false</c>.
        /// </value>
        public bool IsHidden
        {
            // IsHidden is not virtual, unlike the other properties of this class.
            get => this.isHidden;
            set
            {
                if (this.isHidden != value)
                {
                    this.isHidden = value;
                    OnPropertyChanged("IsHidden");
                }
            }
        }


        /// <summary>
        /// Determines whether the specified <see cref="System.Object"/>, is equal to this instance.
        /// </summary>
        /// <param name="obj">Rotor Type to compare with this instance.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // Only Name is compared; IDs, tube counts and coefficient lists are ignored.
            if (obj == null)
            {
                return false;
            }

            var otherRotorType = obj as RotorType;

            // The cast to object makes this use a reference null check instead of the overloaded
            // operator, which avoids recursion.
            if ((object)otherRotorType == null)
            {
                return false;
            }

            // Two rotor types with null names count as equal.
            return this.Name == otherRotorType.Name;
        }

        /// <summary>
        /// Determines whether the specified <see cref="RotorType"/>, is equal to this instance.
        /// </summary>
        /// <param name="otherRotorType">The  <see cref="RotorType"/> to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="RotorType"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(RotorType otherRotorType)
        {
            // The cast to object avoids recursing into the overloaded == operator.
            if ((object)otherRotorType == null)
            {
                return false;
            }

            return this.Name == otherRotorType.Name;
        }

        /// <summary>
        /// Overloaded operator == to allow the comparision of Rotortypes with each other.
        /// </summary>
        /// <param name="leftRotorType">left Rotortype</param>
        /// <param name="rightRotorType">right Rotortype</param>
        /// <returns>Returns a true if both IDs are the same otherwise a false is returned.</returns>
        public static bool operator ==(RotorType leftRotorType, RotorType rightRotorType)
        {
            // Null on both sides is equal, null on one side is not, and otherwise only the names
            // are compared.
            return ReferenceEquals(leftRotorType, rightRotorType) ||
                   ReferenceEquals(leftRotorType, null) == false && ReferenceEquals(rightRotorType, null) == false &&
                   leftRotorType.Name == rightRotorType.Name;
        }

        /// <summary>
        /// Overloaded operator != to allow the comparision of Rotortypes with each other.
        /// </summary>
        /// <param name="leftRotorType">left Rotortype</param>
        /// <param name="rightRotorType">right Rotortype</param>
        /// <returns>Returns a true if both IDs are different otherwise a false is returned.</returns>
        public static bool operator !=(RotorType leftRotorType, RotorType rightRotorType)
        {
            return !(leftRotorType == rightRotorType);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>Hash code for this instance</returns>
        public override int GetHashCode()
        {
            // A null Name hashes to 0, which matches the rule above that two null names are equal.
            return this.Name == null ? 0 : this.Name.GetHashCode();
        }

        #region Cloning
        /// <summary>
        /// Creates a deep clone of this instance
        /// </summary>
        /// <returns>The asdeeply cloned instance</returns>
        public RotorType DeepClone()
        {
            // This casts the base Clone result; copying of the coefficient and observation lists
            // is decided by the base.
            return (RotorType)Clone();
        }

        /// <summary>
        /// Creates a deep clone without persistence information of this instance
        /// </summary>
        /// <returns>The asdeeply cloned instance</returns>
        public RotorType DeepCloneWithoutPersistenceInformation()
        {
            // This is the same as DeepClone, except that the base method leaves out the
            // persistence information.
            return (RotorType)CloneWithoutPersistenceInformation();
        }
        #endregion
    }
}
