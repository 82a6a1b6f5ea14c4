/*
 * Refers from a sample profile to one target profile by name, with a relative tube position, a
 * quantification reference flag and an optional given concentration. All four values take part in
 * value equality. Both Equals overloads and the == operator compute it directly, comparing the
 * name case-sensitively, and GetHashCode combines the same four values. A self-validation method
 * requires a given concentration on quantification references, and an attribute rejects a missing
 * relative tube position.
 */
using Ident.ObjectModel.Resources;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.CustomAttributes;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Internationalization;
using System.Xml.Serialization;
using System;

namespace Ident.ObjectModel.Profiles.Assay
{
    [Serializable]
    [HasSelfValidation]
    public class TargetProfileKey : ObjectModelBase
    {
        private string targetProfileName;
        /// <summary>
        /// Nullable so that a missing position can be stored and then reported by the
        /// NotNullValidator on RelativeTubePosition.
        /// </summary>
        private int? relativeTubePosition;
        private bool isQuantificationReference;
        /// <summary>
        /// Null means no concentration was given. A value is required only when
        /// IsQuantificationReference is true.
        /// </summary>
        private double? givenConcentration;

        #region Constructors

        public TargetProfileKey()
            : base()
        {
        }

        #endregion

        #region Properties

        public virtual string TargetProfileName
        {
            get
            {
                return this.targetProfileName;
            }

            set
            {
                if (this.targetProfileName != value)
                {
                    this.targetProfileName = value;
                    this.OnPropertyChanged("TargetProfileName");
                }
            }
        }

        [NotNullValidator(MessageTemplateResourceName = "Validation_SampleProfile_EmptyRelativeTubePosition", MessageTemplateResourceType = typeof(ErrorMessages))]
        public virtual int? RelativeTubePosition
        {
            get
            {
                return this.relativeTubePosition;
            }

            set
            {
                if (this.relativeTubePosition != value)
                {
                    this.relativeTubePosition = value;
                    this.OnPropertyChanged("RelativeTubePosition");
                }
            }
        }

        public virtual bool IsQuantificationReference
        {
            get
            {
                return this.isQuantificationReference;
            }

            set
            {
                if (this.isQuantificationReference != value)
                {
                    this.isQuantificationReference = value;
                    this.OnPropertyChanged("IsQuantificationReference");
                }
            }
        }

        public virtual double? GivenConcentration
        {
            get
            {
                return this.givenConcentration;
            }

            set
            {
                if (this.givenConcentration != value)
                {
                    this.givenConcentration = value;
                    this.OnPropertyChanged("GivenConcentration");
                }
            }
        }

        #endregion

        #region DeepClone()
        /// <summary>
        /// Typed wrappers over Clone and CloneWithoutPersistenceInformation, cast back to
        /// TargetProfileKey.
        /// </summary>
        public TargetProfileKey DeepClone()
        {
            return (TargetProfileKey)this.Clone();
        }

        public TargetProfileKey DeepCloneWithoutPersistenceInformation()
        {
            return (TargetProfileKey)this.CloneWithoutPersistenceInformation();
        }
        #endregion

        #region Equals

        /// <summary>
        /// The as cast yields null for any object that is not a TargetProfileKey, so such an object
        /// never equals a key.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }

            TargetProfileKey otherTargetProfileKey = obj as TargetProfileKey;
            if (otherTargetProfileKey == null)
            {
                return false;
            }

            // Nullable values compare with lifted ==, so two null positions or two null
            // concentrations are equal, while null and any value are not.
            return (this.TargetProfileName == otherTargetProfileKey.TargetProfileName) && (this.RelativeTubePosition == otherTargetProfileKey.RelativeTubePosition) &&
                (this.IsQuantificationReference == otherTargetProfileKey.IsQuantificationReference && (this.GivenConcentration == otherTargetProfileKey.GivenConcentration));
        }

        public bool Equals(TargetProfileKey otherTargetProfileKey)
        {
            // This null test runs through the overloaded == operator, which returns false for a
            // null right side without recursing.
            if (otherTargetProfileKey == null)
            {
                return false;
            }

            return (this.TargetProfileName == otherTargetProfileKey.TargetProfileName) && (this.RelativeTubePosition == otherTargetProfileKey.RelativeTubePosition) &&
                (this.IsQuantificationReference == otherTargetProfileKey.IsQuantificationReference && (this.GivenConcentration == otherTargetProfileKey.GivenConcentration));
        }

        public static bool operator ==(TargetProfileKey leftTargetProfileKey, TargetProfileKey rightTargetProfileKey)
        {
            // The same instance, or two nulls, is equal. The object casts below turn the null
            // checks into reference tests so this operator is not re-entered.
            if (ReferenceEquals(leftTargetProfileKey, rightTargetProfileKey))
            {
                return true;
            }

            // ReSharper disable once PossibleNullReferenceException
            if ((object)leftTargetProfileKey == null || (object)rightTargetProfileKey == null)
            {
                return false;
            }

            return (leftTargetProfileKey.TargetProfileName == rightTargetProfileKey.TargetProfileName) && (leftTargetProfileKey.relativeTubePosition == rightTargetProfileKey.RelativeTubePosition) &&
                (leftTargetProfileKey.IsQuantificationReference == rightTargetProfileKey.IsQuantificationReference && (leftTargetProfileKey.GivenConcentration == rightTargetProfileKey.GivenConcentration));
        }

        public static bool operator !=(TargetProfileKey leftTargetProfileKey, TargetProfileKey rightTargetProfileKey)
        {
            // Defined as the negation of ==, so the two operators always agree.
            return !(leftTargetProfileKey == rightTargetProfileKey);
        }

        public override int GetHashCode()
        {
            // A null name gives hash 0 whatever the other values are. Keys with a null name can
            // still be unequal to each other, which hashing allows.
            if (this.TargetProfileName != null)
            {
                // Equal keys have equal names, positions, flags and concentrations, so they
                // produce the same hash. A null position or concentration contributes 0 to the
                // XOR.
                return this.TargetProfileName.GetHashCode() ^ this.RelativeTubePosition.GetHashCode() ^ this.IsQuantificationReference.GetHashCode() ^ this.GivenConcentration.GetHashCode();

            }

            return 0;
        }
        #endregion

        #region CustomValidationMethods
        [SelfValidation]
        public void IsGivenConcentrationValid(ValidationResults results)
        {
            // Only quantification references are checked. A reference without a concentration gets
            // an error under the key GivenConcentration, with the target profile name passed into
            // the message and no target object.
            if (this.IsQuantificationReference == true)
            {
                if (this.GivenConcentration == null)
                {
                    ValidationResult validationResult = new ValidationResult(new RalsatraMessage(ErrorMessages.MessageKeys.Validation_TargetProfileKey_GivenConcentration, TargetProfileName), null, "GivenConcentration", null, null);
                    results.AddResult(validationResult);
                }
            }
        }
        #endregion
    }
}
