using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Plugin;
using Ident.ObjectModel.Profiles.Assay.Run;
using Ident.ObjectModel.Resources;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.Security;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.Profiles.Assay
{
    /// <summary>
    /// This class holds the assay profile. It can be stored in DB & serialized to XML file. This holds the sample & target profiles
    /// And the assay profile is identified by a combination of Name, Version and Application Mode.
    /// This also has a list of validation methods.
    /// </summary>
    [Serializable]
    [HasSelfValidation]
    public class AssayProfile : Profile
    {
        private ApplicationMode applicationMode;
        private PluginKey pluginKey;
        private IRalsatraObservableList<SampleProfile> sampleProfiles;
        private AssayPluginDatabase assayPluginData;
        private AssayCompatibilityType assayCompatibilityType;
        private WorkflowType workflowType;
        private string cyclingGroup;
        private RunProfile runProfile;
        private string shortName;
        private IRalsatraObservableList<AssayParameterSetName> assayParameterSetNames = new RalsatraObservableList<AssayParameterSetName>();
        private IRalsatraObservableList<int> allowedOpticalConfigurationIds;
        private IRalsatraObservableList<TargetProfile> targetProfiles;
        private IRalsatraObservableList<string> rotorTypeNames;
        private IRalsatraObservableList<double> reactionVolumes;
        private bool restrictOpticalConfiguration;

        //QIAsymphony specific elements to determine whether the assay is a GenSample assay or a GenExtraction assay depending on the result of the verification tasks defined in activity diagram
        private bool isQuantitative = false;
        private bool isConcentrationFactorDefined = false;
        private double? sampleInputVolume = null;
        private double? eluateVolume = null;
        private bool isFinalized = false;

        private ActivationState activationState;

        private IRalsatraObservableList<AssayKitMaterialNumber> allowedKitMaterialNumbers = new RalsatraObservableList<AssayKitMaterialNumber>();

        private CyclerType allowedCyclerType;

        private IRalsatraObservableList<int> allowedDistributionChannels;
        private bool restrictDistributionChannel;

        // New property for the QIAsymphony DSP
        private bool isQIAsymphonySpasUsedUpfront = false;
        private bool isSampleSplitOverTubes = false;
        private bool isKitIdentificationEntered = false;
        private RalsatraVersion originalPluginVersion;

        /// <summary>
        /// Default constructor
        /// </summary>
        public AssayProfile()
        {
            sampleProfiles = new RalsatraObservableList<SampleProfile>();
            targetProfiles = new RalsatraObservableList<TargetProfile>();
            // These lists start out empty, so the rotor and reaction-volume validations fail for a
            // profile built with this constructor until entries are added.
            allowedOpticalConfigurationIds = new RalsatraObservableList<int>(new System.Collections.Generic.List<int>());
            rotorTypeNames = new RalsatraObservableList<string>(new System.Collections.Generic.List<string>());
            reactionVolumes = new RalsatraObservableList<double>(new System.Collections.Generic.List<double>());
            // By default both cycler types are allowed, because CyclerType is combined as flags
            // here.
            allowedCyclerType = CyclerType.MDx | CyclerType.RUO;
            allowedDistributionChannels = new RalsatraObservableList<int>(new System.Collections.Generic.List<int>());
        }
        /// <summary>
        /// Creates an assay profile with the given identification data.
        /// </summary>
        public AssayProfile(string name, RalsatraVersion version, PluginKey pluginKey, ActivationState activationState, string shortName, ApplicationMode applicationMode)
            : base(name, version)
        {
            this.pluginKey = pluginKey;
            // The property is assigned rather than the field, so PropertyChanged fires if the
            // state differs from the default.
            this.ActivationState = activationState;
            this.shortName = shortName;
            this.applicationMode = applicationMode;

            sampleProfiles = new RalsatraObservableList<SampleProfile>();
            targetProfiles = new RalsatraObservableList<TargetProfile>();
            allowedOpticalConfigurationIds = new RalsatraObservableList<int>(new System.Collections.Generic.List<int>());
            rotorTypeNames = new RalsatraObservableList<string>(new System.Collections.Generic.List<string>());
            reactionVolumes = new RalsatraObservableList<double>(new System.Collections.Generic.List<double>());
            allowedCyclerType = CyclerType.MDx | CyclerType.RUO;
            allowedDistributionChannels = new RalsatraObservableList<int>(new System.Collections.Generic.List<int>());
        }

        #region Persisted Properties

        /// <summary>
        /// Property to get/set the allowed kit material numbers.
        /// </summary>
        public virtual IRalsatraObservableList<AssayKitMaterialNumber> AllowedKitMaterialNumbers
        {
            get { return allowedKitMaterialNumbers; }
            protected set { allowedKitMaterialNumbers = value; }
        }

        /// <summary>
        /// Property to get/set the assay parameter set names
        /// </summary>
        public virtual IRalsatraObservableList<AssayParameterSetName> AssayParameterSetNames
        {
            get { return assayParameterSetNames; }
            protected set { assayParameterSetNames = value; }
        }
        /// <summary>
        /// Property to get/set the assay application mode
        /// </summary>
        public virtual ApplicationMode ApplicationMode
        {
            get { return applicationMode; }

            set
            {
                if (applicationMode != value)
                {
                    applicationMode = value;
                    OnPropertyChanged("ApplicationMode");
                }
            }
        }

        /// <summary>
        /// Property to get/set the plugin key
        /// </summary>
        public virtual PluginKey PluginKey
        {
            get { return pluginKey; }

            set
            {
                // Unlike most setters in this class, this one raises PropertyChanged even when the
                // same key is assigned again.
                pluginKey = value;
                OnPropertyChanged("PluginKey");
            }
        }

        /// <summary>
        /// Original plugin version
        /// </summary>
        public virtual RalsatraVersion OriginalPluginVersion
        {
            get { return originalPluginVersion; }
            set
            {
                if (originalPluginVersion != value)
                {
                    originalPluginVersion = value;
                    OnPropertyChanged("OriginalPluginVersion");
                }
            }
        }

        /// <summary>
        /// Property to get/set the sample profiles
        /// </summary>
        public virtual IRalsatraObservableList<SampleProfile> SampleProfiles
        {
            get { return sampleProfiles; }
            protected set
            {
                // Reference comparison means that assigning the same list instance raises no
                // notification. Changes inside the list are reported by the list itself, not by
                // this property.
                if (!ReferenceEquals(sampleProfiles, value))
                {
                    sampleProfiles = value;
                    OnPropertyChanged("SampleProfiles");
                }
            }
        }

        /// <summary>
        /// Property to get/set the assay targets in profiles
        /// </summary>
        public virtual IRalsatraObservableList<TargetProfile> TargetProfiles
        {
            get { return targetProfiles; }
            protected set
            {
                // As with SampleProfiles, only replacing the list instance triggers
                // "TargetProfiles".
                if (!ReferenceEquals(targetProfiles, value))
                {
                    targetProfiles = value;
                    OnPropertyChanged("TargetProfiles");
                }
            }
        }

        /// <summary>
        /// Property to get/set the assay plugin data
        /// </summary>
        public virtual AssayPluginDatabase AssayPluginData
        {
            get { return assayPluginData; }
            set
            {
                // Only a different instance raises the event; a changed but identical reference
                // does not.
                if (!ReferenceEquals(assayPluginData, value))
                {
                    assayPluginData = value;
                    OnPropertyChanged("AssayPluginData");
                }
            }
        }

        /// <summary>
        /// Property to get/set the assay compatibility type
        /// </summary>
        public virtual AssayCompatibilityType AssayCompatibilityType
        {
            get { return assayCompatibilityType; }
            set
            {
                if (assayCompatibilityType != value)
                {
                    assayCompatibilityType = value;
                    OnPropertyChanged("AssayCompatibilityType");
                }
            }
        }

        /// <summary>
        /// Property to get/set the assay workflow type
        /// </summary>
        public virtual WorkflowType WorkflowType
        {
            get { return workflowType; }
            set
            {
                if (workflowType != value)
                {
                    workflowType = value;
                    OnPropertyChanged("WorkflowType");
                }
            }
        }

        /// <summary>
        /// Property to get/set the assay cycling group
        /// </summary>
        public virtual string CyclingGroup
        {
            get { return cyclingGroup; }
            set
            {
                if (cyclingGroup != value)
                {
                    cyclingGroup = value;
                    OnPropertyChanged("CyclingGroup");
                }
            }
        }

        /// <summary>
        /// Property to get/set the assay run profile. This cannot be null when saving to database or other places
        /// </summary>
        [NotNullValidator(MessageTemplateResourceName = "Validation_AssayProfile_RunProfileShouldExist",
            MessageTemplateResourceType = typeof(ErrorMessages))]
        public virtual RunProfile RunProfile
        {
            get { return runProfile; }
            set
            {
                if (!ReferenceEquals(runProfile, value))
                {
                    runProfile = value;
                    OnPropertyChanged("RunProfile");
                }
            }
        }

        /// <summary>
        /// Property to get/set the assay key
        /// </summary>
        [XmlIgnore]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual AssayProfileKey AssayProfileKey
        {
            // A new key is built on every read, so compare keys by value and do not hold on to an
            // instance expecting it to track later changes to Name, Version or ApplicationMode.
            get { return new AssayProfileKey(Name, Version, this.ApplicationMode); }
            set
            {
                // A null key is ignored and leaves the identity unchanged.
                if (value != null)
                {
                    // Name, Version and ApplicationMode are assigned one at a time, so listeners
                    // may see their own change notifications with a partially updated identity
                    // before "AssayProfileKey" is raised.
                    Name = value.AssayProfileName;
                    Version = value.AssayProfileVersion;
                    ApplicationMode = value.ApplicationMode;
                    OnPropertyChanged("AssayProfileKey");
                }
            }
        }

        /// <summary>
        /// Property to get/set the assay shortname
        /// </summary>
        [StringLengthValidator(1, 8, MessageTemplateResourceName = "Validation_ShortAssayName",
            MessageTemplateResourceType = typeof(ErrorMessages))]
        public virtual string ShortName
        {
            get { return shortName; }
            set
            {
                if (shortName != value)
                {
                    shortName = value;
                    OnPropertyChanged("ShortName");
                }
            }
        }

        public ActivationState ActivationState
        {
            get { return this.activationState; }
            set
            {
                if (this.activationState != value)
                {
                    this.activationState = value;
                    OnPropertyChanged("ActivationState");
                }
            }
        }

        public CyclerType AllowedCyclerType
        {
            get { return this.allowedCyclerType; }
            set
            {
                if (this.allowedCyclerType != value)
                {
                    this.allowedCyclerType = value;
                    OnPropertyChanged("AllowedCyclerType");
                }
            }
        }

        /// <summary>
        /// Property to get/set if optical configuration restiction to assay is allowed
        /// </summary>
        public bool RestrictOpticalConfiguration
        {
            get
            {
                return this.restrictOpticalConfiguration;
            }
            set
            {
                if (this.restrictOpticalConfiguration != value)
                {
                    this.restrictOpticalConfiguration = value;
                    OnPropertyChanged("RestrictOpticalConfiguration");
                }
            }
        }

        /// <summary>
        /// Optical configuration to be allowed to run an assay
        /// </summary>
        public virtual IRalsatraObservableList<int> AllowedOpticalConfigurationIds
        {
            get { return this.allowedOpticalConfigurationIds; }
            set 
            {
                // Reference comparison here as well: editing entries in the existing list does not
                // raise "AllowedOpticalConfigurationIds".
                if (!ReferenceEquals(this.allowedOpticalConfigurationIds, value))
                {
                    this.allowedOpticalConfigurationIds = value;
                    OnPropertyChanged("AllowedOpticalConfigurationIds");
                }
            }
        }

        /// <summary>
        /// Property to get/set the list of rotor object names
        /// </summary>
        public virtual IRalsatraObservableList<string> RotorTypeNames
        {
            get { return this.rotorTypeNames; }
            set
            {
                if (!ReferenceEquals(this.rotorTypeNames, value))
                {
                    this.rotorTypeNames = value;
                    OnPropertyChanged("RotorTypeNames");
                }
            }
        }

        /// <summary>
        /// Property to get/set the reaction volume
        /// </summary>
        public virtual IRalsatraObservableList<double> ReactionVolumes
        {
            get { return this.reactionVolumes; }
            set
            {
                // Reference comparison here as well: editing entries in the existing list does not
                // raise "ReactionVolumes".
                if (!ReferenceEquals(this.reactionVolumes, value))
                {
                    this.reactionVolumes = value;
                    OnPropertyChanged("ReactionVolumes");
                }
            }
        }

        /// <summary>
        /// Property to get/set whether the assay is quantitative.
        /// </summary>
        public virtual bool IsQuantitative
        {
            get
            {
                return this.isQuantitative;
            }
            set
            {
                if (this.isQuantitative != value)
                {
                    this.isQuantitative = value;
                    OnPropertyChanged("IsQuantitative");
                }
            }
        }

        /// <summary>
        /// Property to get/set whether the assay requires the setup of a concentration factor (e.g. for DNA concentration determination) 
        /// </summary>
        public virtual bool IsConcentrationFactorDefined
        {
            get
            {
                return this.isConcentrationFactorDefined;
            }
            set
            {
                if (this.isConcentrationFactorDefined != value)
                {
                    this.isConcentrationFactorDefined = value;
                    OnPropertyChanged("IsConcentrationFactorDefined");
                }
            }
        }

        /// <summary>
        /// Property to get/set the standard Sample Input volume in uL
        /// </summary>
        public virtual double? SampleInputVolume
        {
            set
            {
                // Nullable comparison treats null and a value as unequal, so changing between null
                // and 0 raises the event.
                if (sampleInputVolume != value)
                {
                    this.sampleInputVolume = value;
                    OnPropertyChanged("SampleInputVolume");
                }
            }
            get
            {
                return this.sampleInputVolume;
            }
        }

        /// <summary>
        /// Property to get/set the standard Eluate volume in uL
        /// </summary>
        public virtual double? EluateVolume
        {
            set
            {
                if (eluateVolume != value)
                {
                    this.eluateVolume = value;
                    OnPropertyChanged("EluateVolume");
                }
            }
            get
            {
                return this.eluateVolume;
            }
        }

        /// <summary>
        /// Property to get/set whether assay has been finalized during the assay development phase.
        /// </summary>
        public virtual bool IsFinalized
        {
            get
            {
                return this.isFinalized;
            }
            set
            {
                if (this.isFinalized != value)
                {
                    this.isFinalized = value;
                    OnPropertyChanged("IsFinalized");
                }
            }
        }
        
        /// <summary>
        /// Property to get/set the list of distribution channels
        /// </summary>
        public virtual IRalsatraObservableList<int> AllowedDistributionChannels
        {
            get { return allowedDistributionChannels; }
            set
            {
                if (!ReferenceEquals(allowedDistributionChannels, value))
                {
                    allowedDistributionChannels = value;
                    OnPropertyChanged("AllowedDistributionChannels");
                }
            }
        }

        /// <summary>
        /// Property to get/set whether distribution channel restiction to assay is allowed
        /// </summary>
        public bool RestrictDistributionChannel
        {
            get
            {
                return restrictDistributionChannel;
            }
            set
            {
                if (restrictDistributionChannel != value)
                {
                    restrictDistributionChannel = value;
                    OnPropertyChanged("RestrictDistributionChannel");
                }
            }
        }

        public virtual bool IsQIAsymphonySpasUsedUpfront
        {
            get
            {
                return this.isQIAsymphonySpasUsedUpfront;
            }
            set
            {
                if (this.isQIAsymphonySpasUsedUpfront != value)
                {
                    this.isQIAsymphonySpasUsedUpfront = value;
                    OnPropertyChanged("IsQIAsymphonySpasUsedUpfront");
                }
            }
        }

        /// <summary>
        /// Property to get/set whether the sample is split over tubes
        /// </summary>
        public virtual bool IsSampleSplitOverTubes
        {
            get
            {
                return this.isSampleSplitOverTubes;
            }
            set
            {
                if (this.isSampleSplitOverTubes != value)
                {
                    this.isSampleSplitOverTubes = value;
                    OnPropertyChanged("IsSampleSplitOverTubes");
                }
            }
        }
        /// <summary>
        /// Property to get/set whether the kit identification has been entered
        /// </summary>
        public virtual bool IsKitIdentificationEntered
        {
            get { return this.isKitIdentificationEntered; }
            set
            {
                if (this.isKitIdentificationEntered != value)
                {
                    this.isKitIdentificationEntered = value;
                    OnPropertyChanged("IsKitIdentificationEntered");
                }
            }
        }

        #endregion Persisted Properties

        /// <summary>
        /// Get the sample profile object by name from collection of sample profiles
        /// </summary>
        /// <param name="sampleProfileName">Name of the sample profile</param>
        /// <returns>If found, returns the sample profile object, else returns null</returns>
        public SampleProfile GetSampleProfileByName(string sampleProfileName)
        {
            // Returns the first match in list order, so if duplicate names slip past validation
            // the later entries are unreachable through this lookup.
            return this.SampleProfiles.Where<SampleProfile>(sp => sp.Name == sampleProfileName).FirstOrDefault<SampleProfile>();
        }

        /// <summary>
        /// Get the target profile object by name from collection of target profiles
        /// </summary>
        /// <param name="targetProfileName">Name of the target profile</param>
        /// <returns>If found, returns the target profile object, else returns null</returns>
        public TargetProfile GetTargetProfileByName(string targetProfileName)
        {
            return this.TargetProfiles.Where<TargetProfile>(tp => tp.Name == targetProfileName).FirstOrDefault<TargetProfile>();
        }

        /// <summary>
        /// Get the target profile object by target type from collection of target profiles
        /// </summary>
        /// <param name="targetType">targetType of the target profile</param>
        /// <returns>If found, returns the target profile object, else returns null</returns>
        public TargetProfile GetTargetProfileByTargetType(TargetType targetType)
        {
            // Returns only the first target of the given type; use GetAllTargetProfileByTargetType
            // when several targets may share a type.
            return this.TargetProfiles.Where<TargetProfile>(x => x.TargetType == targetType).FirstOrDefault<TargetProfile>();
        }
        public System.Collections.Generic.IList<TargetProfile> GetAllTargetProfileByTargetType(TargetType targetType)
        {
            // Returns a new list, so adding to or removing from it does not change TargetProfiles.
            // An empty list is returned when nothing matches.
            return this.TargetProfiles.Where<TargetProfile>(x => x.TargetType == targetType).ToList();
        }

        #region Validation Methods

        /// <summary>
        /// This validation method ensures the names of sample profile within the assay profile is unique.
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation]
        public void SampleProfileNamesMustBeUnique(ValidationResults results)
        {
            // Names are compared with the default string equality, so the check is case-sensitive:
            // "Serum" and "serum" count as different. Null names all collapse into one distinct
            // value. Example: names A, B, A give 2 distinct against a count of 3, so one result is
            // added.
            int distinctCount = this.sampleProfiles.Select<SampleProfile, string>(sp => sp.Name).ToList<string>().Distinct<string>().Count<string>();
            if (SampleProfiles.Count != distinctCount)
            {
                RalsatraMessage qm = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_AssayProfile_SampleProfileNamesNotUnique, this.Name);
                // The result is reported under the key "Tubes", not "SampleProfiles", so anything
                // that maps validation keys to UI fields sees it there.
                results.AddResult(new ValidationResult(qm, this, "Tubes", string.Empty, null));
            }
        }

        /// <summary>
        /// This validation method ensures the names of target profile within the assay profile is unique.
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation]
        public void TargetProfileNamesMustBeUnique(ValidationResults results)
        {
            // The same counting rule as for sample profiles applies here. Example: targets IC,
            // HIV, IC give 2 distinct names against 3 entries, which reports a single error rather
            // than one per duplicate.
            int distinctCount = this.TargetProfiles.Select<TargetProfile, string>(tp => tp.Name).ToList<string>().Distinct<string>().Count<string>();
            if (TargetProfiles.Count != distinctCount)
            {
                RalsatraMessage qm = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_AssayProfile_TargetProfileNamesNotUnique, this.Name);
                // This result is also reported under "Tubes", the same key the sample profile
                // check uses.
                results.AddResult(new ValidationResult(qm, this, "Tubes", string.Empty, null));
            }
        }

        /// <summary>
        /// This ensures at least one rotor type name is present
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation]
        public void AtLeastOneRotorTypeNameEntryMustExist(ValidationResults results)
        {
            // Validation fails on an empty rotor list; the names themselves are not checked.
            if (this.RotorTypeNames.Count < 1)
            {
                RalsatraMessage qm = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_AssayProfile_AtLeastOneRotorTypeNameExist);
                results.AddResult(new ValidationResult(qm, this, "RotorTypeNames", string.Empty, null));
            }
        }

        /// <summary>
        /// This ensures at least one entry for Reaction volume.
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation]
        public void AtLeastOneEntryMustExistInReactionVolume(ValidationResults results)
        {
            // An empty list fails here, while the range check below passes vacuously on an empty
            // list. The two checks together mean at least one value, each between 1 and 100.
            if (this.ReactionVolumes.Count < 1)
            {
                RalsatraMessage qm = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_AssayProfile_AtLeastOneEntryExistInReactionVolume);
                results.AddResult(new ValidationResult(qm, this, "ReactionVolumes", string.Empty, null));
            }
        }

        /// <summary>
        /// This ensures reaction volume values must be between 1uL to 100uL.
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation]
        public void RangeOfReactionVolumeInAssayProfile(ValidationResults results)
        {
            // One result is added for every out-of-range entry, so a list such as 0.5, 150, 25
            // produces two identical messages.
            foreach (double reactionVol in ReactionVolumes)
            {
                // Both bounds are inclusive: 1 and 100 pass, while 0.99 and 100.01 fail.
                if (reactionVol < 1d || reactionVol > 100d)
                {
                    RalsatraMessage qm = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_AssayProfile_ReactionVolumeRange);
                    results.AddResult(new ValidationResult(qm, this, "ReactionVolumes", string.Empty, null));
                }
            }
        }

        /// <summary>
        /// This method ensures, if RestrictOpticalConfiguration property in Assay profile is set to true then collection of AllowedOpticalConfigurationIds as atleast 1 entry for optical configuration restriction.
        /// if RestrictOpticalConfiguration == false , AllowedOpticalConfigurationIds ==0 or 1
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation]
        public void ValidationForRestrictOpticalConfiguration(ValidationResults results)
        {
            // When the restriction is on, at least one allowed id is required.
            if (RestrictOpticalConfiguration == true)
            {
                if (this.AllowedOpticalConfigurationIds.Count < 1)
                {
                    RalsatraMessage qm = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_AssayProfile_AllowedOpticalConfigurationIds);
                    results.AddResult(new ValidationResult(qm, this, "RestrictOpticalConfiguration", string.Empty, null));
                }
            }
            else
            {
                // When the restriction is off, an empty list or a single id is still accepted;
                // only two or more ids are reported. Both branches report under
                // "RestrictOpticalConfiguration".
                if (this.AllowedOpticalConfigurationIds.Count > 1)
                {
                    RalsatraMessage qm = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_AssayProfile_AllowedOpticalConfigurationEmptyList);
                    results.AddResult(new ValidationResult(qm, this, "RestrictOpticalConfiguration", string.Empty, null));
                }
            }
        }

        /// <summary>
        /// This method ensures a CyclingGroup is defined for compatbility type CyclingGroup.
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation]
        public void ValidationForCyclingGroup(ValidationResults results)
        {
            // Cycling group must not be null for compatbility type CyclingGroup
            if (this.AssayCompatibilityType == AssayCompatibilityType.CyclingGroup)
            {
                // Only null counts as missing here, so an empty string satisfies a CyclingGroup
                // assay. It also counts as "set" and is reported as unnecessary for the other
                // compatibility types.
                if (this.cyclingGroup == null)
                {
                    RalsatraMessage qm = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_AssayProfile_CyclingGroupEmpty);
                    results.AddResult(new ValidationResult(qm, this, "CyclingGroup", string.Empty, null));
                }
            }
            else if (this.cyclingGroup != null)
            {
                RalsatraMessage qm = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_AssayProfile_CyclingGroupUnnecessary);
                results.AddResult(new ValidationResult(qm, this, "CyclingGroup", string.Empty, null));
            }
        }

        /// <summary>
        /// This method ensures cycling group length is not longer than 40.
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation]
        public void ValidationForCyclingGroupLength(ValidationResults results)
        {
            // The length limit is enforced only for CyclingGroup assays. For other types a
            // non-null value is already reported by ValidationForCyclingGroup, so it is not
            // reported twice.
            if (this.AssayCompatibilityType == AssayCompatibilityType.CyclingGroup && this.cyclingGroup != null)
            {
                // Exactly 40 characters is allowed; 41 fails.
                if (this.cyclingGroup.Length > 40)
                {
                    RalsatraMessage qm = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_AssayProfile_CyclingGroupLength);
                    results.AddResult(new ValidationResult(qm, this, "CyclingGroup", string.Empty, null));
                }
            }
        }

        /// <summary>
        /// This method ensures that the sample and eluate volume is set. 
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation]
        public void ValidateSampleAndEluateVolumes(ValidationResults results)
        {
            // The volumes are required only when the assay is both quantitative and has a
            // concentration factor. If either flag is false, null volumes are accepted, and no
            // check is made on their values.
            if (this.IsQuantitative && this.IsConcentrationFactorDefined)
            {
                if (this.SampleInputVolume == null)
                {
                    RalsatraMessage qm = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_AssayProfile_SampleInputVolumeNotSet);
                    results.AddResult(new ValidationResult(qm, this, "SampleInputVolume", string.Empty, null));
                }

                // This check is independent of the sample input check above, so when both volumes
                // are null two results are added.
                if (this.EluateVolume == null)
                {
                    RalsatraMessage qm = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_AssayProfile_EluateVolumeMustNotSet);
                    results.AddResult(new ValidationResult(qm, this, "EluateVolume", string.Empty, null));
                }
            }
        }

        #endregion Validation Methods

        public AssayProfile DeepClone()
        {
            // The result is only as deep as the base Clone implementation makes it.
            return (AssayProfile)this.Clone();
        }

        public AssayProfile DeepCloneWithoutPersistenceInformation()
        {
            // The result is a copy from the base clone without persistence information.
            return (AssayProfile)this.CloneWithoutPersistenceInformation();
        }
    }
}
