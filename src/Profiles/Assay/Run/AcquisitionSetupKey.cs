/*
 * Identifies an acquisition setup by four values: a channel setup name, a cycling step number, a
 * run profile entry index and a run profile entry type. The key compares by value. Both Equals
 * overloads and the == operator funnel into one private comparison that ignores case in the name,
 * and GetHashCode upper-cases the name the same way so that equal keys hash alike. Three boolean
 * flags travel with the key but stay out of XML serialization, equality and hashing. Every setter
 * raises a property change only when the new value differs from the stored one.
 */
using System.Xml.Serialization;
using Ident.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Foundation.CustomAttributes;
using Ralsatra.ApplicationFramework.Foundation.Model;
using System.ComponentModel;
using System;

namespace Ident.ObjectModel.Profiles.Assay.Run
{
    [Serializable]
    public class AcquisitionSetupKey : ObjectModelBase
    {
        private string channelSetupName;
        private int cyclingStepNumber;
        private int runProfileEntryIndex;
        private RunProfileEntryType runProfileEntryType;

        /// <summary>
        /// These three flags start true, unlike the four key values, and two keys that differ only
        /// in these flags are still equal and hash alike.
        /// </summary>
        private bool cyclingStepNumberNeeded = true;
        private bool runProfileEntryIndexNeeded = true;
        private bool runProfileEntryTypeNeeded = true;

        #region Constructors

        public AcquisitionSetupKey()
            : base()
        {
        }

        #endregion

        #region Properties

        public virtual string ChannelSetupName
        {
            get
            {
                return this.channelSetupName;
            }

            set
            {
                // This test is case-sensitive while equality is not, so assigning a name that
                // differs only in case still stores it and raises a change.
                if (this.channelSetupName != value)
                {
                    this.channelSetupName = value;
                    this.OnPropertyChanged("ChannelSetupName");
                }
            }
        }

        public virtual int CyclingStepNumber
        {
            get
            {
                return this.cyclingStepNumber;
            }

            set
            {
                if (this.cyclingStepNumber != value)
                {
                    this.cyclingStepNumber = value;
                    this.OnPropertyChanged("CyclingStepNumber");
                }
            }
        }

        public virtual int RunProfileEntryIndex
        {
            get
            {
                return this.runProfileEntryIndex;
            }

            set
            {
                if (this.runProfileEntryIndex != value)
                {
                    this.runProfileEntryIndex = value;
                    this.OnPropertyChanged("RunProfileEntryIndex");
                }
            }
        }

        public virtual RunProfileEntryType RunProfileEntryType
        {
            get
            {
                return this.runProfileEntryType;
            }

            set
            {
                if (this.runProfileEntryType != value)
                {
                    this.runProfileEntryType = value;
                    this.OnPropertyChanged("RunProfileEntryType");
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing or reading this flag, and Hidden keeps the
        /// designer from serializing it, so a key built by XmlSerializer keeps the field
        /// initializer value of true.
        /// </summary>
        [XmlIgnore]
        [NotPersisted]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CyclingStepNumberNeeded
        {
            get
            {
                return this.cyclingStepNumberNeeded;
            }

            set
            {
                if (this.cyclingStepNumberNeeded != value)
                {
                    this.cyclingStepNumberNeeded = value;
                    this.OnPropertyChanged("CyclingStepNumberNeeded");
                }
            }
        }

        [XmlIgnore]
        [NotPersisted]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool RunProfileEntryTypeNeeded
        {
            get
            {
                return this.runProfileEntryTypeNeeded;
            }

            set
            {
                if (this.runProfileEntryTypeNeeded != value)
                {
                    this.runProfileEntryTypeNeeded = value;
                    this.OnPropertyChanged("RunProfileEntryTypeNeeded");
                }
            }
        }

        [XmlIgnore]
        [NotPersisted]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool RunProfileEntryIndexNeeded
        {
            get
            {
                return this.runProfileEntryIndexNeeded;
            }

            set
            {
                if (this.runProfileEntryIndexNeeded != value)
                {
                    this.runProfileEntryIndexNeeded = value;
                    this.OnPropertyChanged("RunProfileEntryIndexNeeded");
                }
            }
        }
        #endregion

        #region Equals

        /// <summary>
        /// Shared by both Equals overloads and the == operator. It reads members of both arguments
        /// without a null test, so each caller rules out null first.
        /// </summary>
        private static bool ArePropertiesEqual(AcquisitionSetupKey firstAcquisitionSetupKey, AcquisitionSetupKey secondAcquisitionSetupKey)
        {
            // Channel names compare without regard to case, for example "Green" equals "GREEN". A
            // null name equals only a null name.
            return firstAcquisitionSetupKey.ChannelSetupName?.ToUpperInvariant() == secondAcquisitionSetupKey.ChannelSetupName?.ToUpperInvariant() &&
                firstAcquisitionSetupKey.CyclingStepNumber == secondAcquisitionSetupKey.CyclingStepNumber &&
                firstAcquisitionSetupKey.RunProfileEntryIndex == secondAcquisitionSetupKey.RunProfileEntryIndex &&
                firstAcquisitionSetupKey.RunProfileEntryType == secondAcquisitionSetupKey.RunProfileEntryType;
        }

        /// <summary>
        /// The as cast yields null for any object that is not an AcquisitionSetupKey, so such an
        /// object never compares equal.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }

            AcquisitionSetupKey otherAcquisitionSetupKey = obj as AcquisitionSetupKey;
            if (otherAcquisitionSetupKey == null)
            {
                return false;
            }

            return ArePropertiesEqual(this, otherAcquisitionSetupKey);
        }

        public bool Equals(AcquisitionSetupKey otherAcquisitionSetupKey)
        {
            // This null test calls the overloaded == operator, which handles null through
            // ReferenceEquals and its object casts without recursing.
            if (otherAcquisitionSetupKey == null)
            {
                return false;
            }

            return ArePropertiesEqual(this, otherAcquisitionSetupKey);
        }

        public static bool operator ==(AcquisitionSetupKey leftAcquisitionSetupKey, AcquisitionSetupKey rightAcquisitionSetupKey)
        {
            // The same instance, or two nulls, is equal without comparing members. The object
            // casts below make the null checks plain reference tests, so they do not call this
            // operator again.
            if (ReferenceEquals(leftAcquisitionSetupKey, rightAcquisitionSetupKey))
            {
                return true;
            }

            // ReSharper disable once PossibleNullReferenceException
            if ((object)leftAcquisitionSetupKey == null || (object)rightAcquisitionSetupKey == null)
            {
                return false;
            }

            return ArePropertiesEqual(leftAcquisitionSetupKey, rightAcquisitionSetupKey);
        }

        public static bool operator !=(AcquisitionSetupKey leftAcquisitionSetupKey, AcquisitionSetupKey rightAcquisitionSetupKey)
        {
            // Defined as the negation of ==, so the two operators can never disagree.
            return !(leftAcquisitionSetupKey == rightAcquisitionSetupKey);
        }

        /// <summary>
        /// A null ChannelSetupName hashes as 0. The name is hashed in upper case, as equality
        /// compares it, so "Green" and "GREEN" hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            // The four hashes are combined with XOR, so their order is lost. With the same name
            // and type, step 2 with index 3 and step 3 with index 2 hash the same, although the
            // keys are unequal.
            return CyclingStepNumber.GetHashCode() ^ (ChannelSetupName?.ToUpperInvariant().GetHashCode() ?? 0) ^ RunProfileEntryType.GetHashCode() ^ RunProfileEntryIndex.GetHashCode();
        }
        #endregion

        #region DeepClone()
        /// <summary>
        /// Returns the base Clone result cast to this type. The next method does the same through
        /// CloneWithoutPersistenceInformation.
        /// </summary>
        public AcquisitionSetupKey DeepClone()
        {
            return (AcquisitionSetupKey)this.Clone();
        }
        
        public AcquisitionSetupKey DeepCloneWithoutPersistenceInformation()
        {
            return (AcquisitionSetupKey)this.CloneWithoutPersistenceInformation();
        }
        #endregion
    }
}
