/*
 * Pairs a target unit with a nullable conversion factor and declares its rules for the Enterprise
 * Library Validation block. The attribute on ConversionFactor rejects a missing factor, and the
 * self-validation method rejects a None unit. A single validation run on this type can therefore
 * report both problems in one result set. DeepClone casts the base class's copy back to this
 * class.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ident.ObjectModel.Resources;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Ident.ObjectModel.DataTypes {
    [Serializable]
    [HasSelfValidation]
    public class TargetUnitConversionFactor : ObjectModelBase {
        #region Fields

        private TargetUnit targetUnit;
        private Double? conversionFactor;

        #endregion

        #region Constructor

        public TargetUnitConversionFactor() {}

        #endregion

        #region Properties

        public virtual TargetUnit TargetUnit {
            get { return this.targetUnit; }
            set {
                if(this.targetUnit != value) {
                    this.targetUnit = value;
                    OnPropertyChanged("TargetUnit");
                }
            }
        }

        /// <summary>
        /// Only presence is checked, so any number, zero included, passes. The message text comes
        /// from the ErrorMessages resource key.
        /// </summary>
        [NotNullValidator(MessageTemplateResourceName = "Validation_TargetUnitConversionFactorNotNull",
                          MessageTemplateResourceType = typeof(ErrorMessages))]
        public virtual Double? ConversionFactor {
            get { return this.conversionFactor; }
            set {
                if(this.conversionFactor != value) {
                    this.conversionFactor = value;
                    OnPropertyChanged("ConversionFactor");
                }
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// Called by the validation block because of the class-level HasSelfValidation marker. It
        /// adds to the shared results instead of throwing, keyed to TargetUnit with no tag or
        /// validator.
        /// </summary>
        [SelfValidation]
        public void TargetUnitTypeShouldNotBeNone(ValidationResults results) {
            if(this.TargetUnit == TargetUnit.None) {
                results.AddResult(new ValidationResult(new Ralsatra.ApplicationFramework.Internationalization.RalsatraMessage(
                                                           ErrorMessages.MessageKeys.Enum_TargetUnitConversionFactor_TargetUnitNotNone),
                                                       this, "TargetUnit", null, null));
            }
        }

        #endregion

        #region Class Methods

        public new TargetUnitConversionFactor DeepClone() {
            return (TargetUnitConversionFactor)this.Clone();
        }

        #endregion
    }
}
