/*
 * Describes a sample in an assay profile: its name, sample and control types, the target profiles
 * it refers to through TargetProfileKey entries, plugin data, curve display settings, a tube count
 * and a replicates flag. Properties only store values and raise change notifications when they
 * differ; the rules live in validation. An attribute rejects a null tube count. Two
 * self-validation methods check the tube count range and that each named target profile is
 * referred to at most once, with entries named as the empty tube profile allowed to repeat.
 */
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Resources;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.CustomAttributes;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ralsatra.ApplicationFramework.Internationalization;
using System.Xml.Serialization;
using System.Linq;
using System;

namespace Ident.ObjectModel.Profiles.Assay
{
    [Serializable]
    [HasSelfValidation]
    public class SampleProfile : ObjectModelBase
    {
        private string name;
        private SampleType sampleType;
        private ControlType controlType;
        private IRalsatraObservableList<TargetProfileKey> targetProfileKeys;
        private SamplePluginDatabase samplePluginData;
        /// <summary>
        /// Nullable so that an unset tube count can be held and reported by validation instead of
        /// defaulting to 0.
        /// </summary>
        private int? numberOfTubes;
        private bool allowReplicates;
        private CurveVisualization curveVisualization;

        #region Constructors
        public SampleProfile()
            : base()
        {
            // The key list starts empty rather than null, because
            // TargetProfileReferredMaximumOnceSample enumerates TargetProfileKeys without a null
            // test.
            this.targetProfileKeys = new RalsatraObservableList<TargetProfileKey>();
        }
        #endregion

        #region Properties
        public virtual string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                if (this.name != value)
                {
                    this.name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }

        public virtual SampleType SampleType
        {
            get
            {
                return this.sampleType;
            }

            set
            {
                if (this.sampleType != value)
                {
                    this.sampleType = value;
                    this.OnPropertyChanged("SampleType");
                }
            }
        }

        public virtual ControlType ControlType
        {
            get
            {
                return this.controlType;
            }

            set
            {
                if (this.controlType != value)
                {
                    this.controlType = value;
                    this.OnPropertyChanged("ControlType");
                }
            }
        }

        public virtual IRalsatraObservableList<TargetProfileKey> TargetProfileKeys
        {
            get
            {
                return this.targetProfileKeys;
            }

            set
            {
                // This is a reference comparison on the list object, so only assigning another
                // list raises TargetProfileKeys. Adding or removing keys in place does not go
                // through this setter.
                if (targetProfileKeys != value)
                {
                    targetProfileKeys = value;
                    this.OnPropertyChanged("TargetProfileKeys");
                }
            }
        }

        public virtual SamplePluginDatabase SamplePluginData
        {
            get
            {
                return this.samplePluginData;
            }

            set
            {
                if (this.samplePluginData != value)
                {
                    this.samplePluginData = value;
                    this.OnPropertyChanged("SamplePluginData");
                }
            }
        }

        [NotNullValidator(MessageTemplateResourceName = "Validation_Tubes_EmptyValue", MessageTemplateResourceType = typeof(ErrorMessages))]
        public virtual int? NumberOfTubes
        {
            get
            {
                return this.numberOfTubes;
            }

            set
            {
                if (this.numberOfTubes != value)
                {
                    this.numberOfTubes = value;
                    this.OnPropertyChanged("NumberOfTubes");
                }
            }
        }

        public virtual CurveVisualization CurveVisualization
        {
            get
            {
                return this.curveVisualization;
            }

            set
            {
                if (this.curveVisualization != value)
                {
                    this.curveVisualization = value;
                    this.OnPropertyChanged("CurveVisualization");
                }
            }
        }

        public bool AllowReplicates
        {
            get
            {
                return this.allowReplicates;
            }

            set
            {
                if (this.allowReplicates != value)
                {
                    this.allowReplicates = value;
                    this.OnPropertyChanged("AllowReplicates");
                }
            }
        }
        #endregion

        #region CustomValidationMethods
        [SelfValidation]
        public void TubePositionLimitInSampleProfile(ValidationResults results)
        {
            // Accepts 1 to 100: 0 and 101 are reported and 100 passes. A null count makes both
            // lifted comparisons false, so it passes here and is left to the NotNullValidator.
            if (this.NumberOfTubes < 1 || this.NumberOfTubes > 100)
            {
                RalsatraMessage message = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_SampleProfile_NumberOfTubes);
                results.AddResult(new ValidationResult(message, this, "NumberOfTubes", string.Empty, null));
            }
        }

        [SelfValidation]
        public void TargetProfileReferredMaximumOnceSample(ValidationResults results)
        {
            // Counts distinct names among keys not named as the empty tube profile. Keys are told
            // apart by name only, so two keys with the same name but different tube positions
            // count as one name.
            int targetProfiles = this.TargetProfileKeys.Where(x => x.TargetProfileName != Labels.EmptyTubeProfileName).Select(y => y.TargetProfileName).Distinct().Count();
            int targetProfileKeysCount = this.TargetProfileKeys.Count;

            if (targetProfiles != targetProfileKeysCount)
            {
                // Empty tube entries are left out of the distinct count, so they alone may make
                // the two counts differ; any difference beyond them is a repeat.
                int emptyTubes = this.TargetProfileKeys.Count(y => y.TargetProfileName == Labels.EmptyTubeProfileName);
                // Example: names A, B, A and one empty tube give 2 distinct names, 1 empty tube
                // and 4 keys; 2 + 1 is not 4, so a repeat is reported. Names A plus two empty
                // tubes give 1 + 2 = 3, which matches and passes.
                if (targetProfiles + emptyTubes != targetProfileKeysCount)
                {
                    RalsatraMessage message = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_SampleProfile_TargetReferredOncePerSample);
                    results.AddResult(new ValidationResult(message, this, "TargetProfileKeys", string.Empty, null));
                }
            }
        }
        #endregion

        #region DeepClone()
        /// <summary>
        /// Returns the base Clone result cast to SampleProfile.
        /// </summary>
        public SampleProfile DeepClone()
        {
            return (SampleProfile)this.Clone();
        }
        #endregion
    }
}
