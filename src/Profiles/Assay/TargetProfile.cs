/*
 * Describes one target of an assay profile: its name, type, acquisition setup key, default unit,
 * plugin data and a list of unit conversion factors. Each settable property compares the incoming
 * value with its field and calls OnPropertyChanged with the property's name only when they differ,
 * so reassigning the same value is silent. The conversion factor list is created in the
 * constructor and can only be replaced by this class or a subclass, so callers add and remove
 * items on the existing list. DeepClone returns the base Clone result typed as this class.
 */
using System;

using Ralsatra.ApplicationFramework.Foundation.CustomAttributes;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Profiles.Assay.Run;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ident.ObjectModel.Resources;

namespace Ident.ObjectModel.Profiles.Assay
{    
    [Serializable]
    [HasSelfValidation]
    public class TargetProfile : ObjectModelBase
    {
        #region fields

        string name;
        TargetType targetType;
        AcquisitionSetupKey acquisitionSetupKey;
        TargetPluginDatabase targetPluginData;
        TargetUnit defaultUnit;
        IRalsatraObservableList<TargetUnitConversionFactor> targetUnitConversionFactors;
        /// <summary>
        /// Backs AlternativeUnitOptionSelected; the field and property names differ, so the
        /// notification string must follow the property name, not this one.
        /// </summary>
        bool alternateUnitOptionSelected;
        #endregion

        #region properties

        public TargetProfile()
        {
            // Makes TargetUnitConversionFactors non-null right after construction, so callers can
            // add factors at once.
            targetUnitConversionFactors = new RalsatraObservableList<TargetUnitConversionFactor>();

        }
        /// <summary>
        /// Name must be 1 to 50 characters; unlike the parameter set name, the field starts as null
        /// and this class has no whitespace rule for it.
        /// </summary>
        [StringLengthValidator(1, 50, MessageTemplateResourceName = "Validation_TargetProfile_Name", MessageTemplateResourceType = typeof(ErrorMessages))]     
        public virtual string Name
        {
            get { return name; }
            set
            {
                if (name != value)
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        public virtual TargetType TargetType
        {
            get { return targetType; }
            set
            {
                if (targetType != value)
                {
                    targetType = value;
                    OnPropertyChanged("TargetType");
                }
            }
        }

        public virtual AcquisitionSetupKey AcquisitionSetupKey
        {
            get { return acquisitionSetupKey; }
            set
            {
                // Uses the type's != operator, which is a reference comparison unless
                // AcquisitionSetupKey overloads it, so an equal but distinct key object may still
                // raise a notification.
                if (acquisitionSetupKey != value)
                {
                    acquisitionSetupKey = value;
                    OnPropertyChanged("AcquisitionSetupKey");
                }
            }
        }               
      
        public virtual TargetPluginDatabase TargetPluginData
        {
            get { return targetPluginData; }
            set
            {
                if (targetPluginData != value)
                {
                    targetPluginData = value;
                    OnPropertyChanged("TargetPluginData");
                }
            }
        }

        public virtual TargetUnit DefaultUnit
        {
            get { return defaultUnit; }
            set
            {
                if (defaultUnit != value)
                {
                    defaultUnit = value;
                    OnPropertyChanged("DefaultUnit");
                }
            }
        }

        public virtual IRalsatraObservableList<TargetUnitConversionFactor> TargetUnitConversionFactors
        {
            get { return targetUnitConversionFactors; }
            // Protected, so outside code changes the list's contents rather than swapping the
            // instance.
            protected set
            {
                if (targetUnitConversionFactors != value)
                {
                    targetUnitConversionFactors = value;
                    OnPropertyChanged("TargetUnitConversionFactors");
                }
            }
        }

        /// <summary>
        /// Get/Set what is the current alternate unit mode is selected or not
        /// </summary>
        public bool AlternativeUnitOptionSelected
        {
            get
            {
                return alternateUnitOptionSelected;
            }
            set
            {
                if (alternateUnitOptionSelected != value)
                {
                    alternateUnitOptionSelected = value;
                    OnPropertyChanged("AlternativeUnitOptionSelected");
                }
            }
        }
        #endregion

        /// <summary>
        /// Clones this target profile
        /// </summary>
        /// <returns>cloned target profile</returns>
        public TargetProfile DeepClone()
        {
            // Casts the base Clone result; how deeply nested members such as the conversion factor
            // list are copied is decided by that base method.
            return (TargetProfile)Clone();
        }
    }
}
