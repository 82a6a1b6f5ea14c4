/*
 * Holds one assay of a worklist: its profile name, short name, version and application mode, its
 * kit, plugin data, two flags and an observable list of WorklistSample objects. Setters backed by
 * a stored field, except the one for WorklistSamples, call OnPropertyChanged only when the value
 * actually differs. AssayProfileKey has no field of its own. It is built from AssayProfileName,
 * AssayProfileVersion and ApplicationMode on read, and split back into them on write. Two
 * self-validation methods report an assay without a kit and an assay whose sample list holds no
 * Test sample.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Serialization;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments.Order;
using Ident.ObjectModel.Worklists.PluginData;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Security;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Internationalization;
using static Ident.ObjectModel.Resources.ErrorMessages;

namespace Ident.ObjectModel.Worklists
{
    /// <summary>
    /// HasSelfValidation makes the Enterprise Library validation block find the [SelfValidation]
    /// methods below and run them whenever a WorklistAssay is validated.
    /// </summary>
    [Serializable]
    [HasSelfValidation]
    public class WorklistAssay : ObjectModelBase
    {
        #region [ fields ]

        private string _assayProfileName;
        private string _assayProfileShortName;
        private RalsatraVersion _assayProfileVersion;
        private Kit _assayKit;
        private IRalsatraObservableList<WorklistSample> _worklistSamples;
        private ApplicationMode _applicationMode;
        private bool _numberOfSamplesHasBeenEdited;
        private bool _hasStripTubePattern;
        private WorklistAssayPluginData _worklistAssayPluginData;
        #endregion

        #region [ ctors.(s) ]

        public WorklistAssay()
        {
            // The sample list exists from construction, so the validator and callers can enumerate
            // it without a null check. A new assay therefore fails Validation_AtLeastOneTestSample
            // until a Test sample is added.
            _worklistSamples = new RalsatraObservableList<WorklistSample>();
        }

        #endregion 
        #region [ properties ]

        public virtual string AssayProfileShortName
        {
            get { return _assayProfileShortName; }
            set
            {
                if (_assayProfileShortName != value)
                {
                    _assayProfileShortName = value;
                    OnPropertyChanged("AssayProfileShortName");
                }
            }
        }

        public virtual string AssayProfileName
        {
            get { return _assayProfileName; }
            set
            {
                if (_assayProfileName != value)
                {
                    _assayProfileName = value;
                    OnPropertyChanged("AssayProfileName");
                }
            }
        }

        public virtual RalsatraVersion AssayProfileVersion
        {
            get { return _assayProfileVersion; }
            set
            {
                if (_assayProfileVersion != value)
                {
                    _assayProfileVersion = value;
                    OnPropertyChanged("AssayProfileVersion");
                }
            }
        }

        public virtual Kit AssayKit
        {
            get { return _assayKit; }
            set
            {
                if (_assayKit != value)
                {
                    _assayKit = value;
                    OnPropertyChanged("AssayKit");
                }
            }
        }

        public virtual IRalsatraObservableList<WorklistSample> WorklistSamples
        {
            get { return _worklistSamples; }
            // Unlike the other setters, this one has no equality check: it replaces the list and
            // raises a change even when the same instance is assigned again. Because it is
            // protected, outside code edits the existing list instead of swapping it.
            protected set
            {
                _worklistSamples = value;
                OnPropertyChanged("WorklistSamples");
            }
        }

        public virtual ApplicationMode ApplicationMode
        {
            get { return _applicationMode; }
            set
            {
                if (_applicationMode != value)
                {
                    _applicationMode = value;
                    OnPropertyChanged("ApplicationMode");
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps the key out of XML, since its three parts are already serialized through
        /// their own properties. The Hidden visibility does the same for designer code generation.
        /// </summary>
        [XmlIgnore]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual AssayProfileKey AssayProfileKey
        {
            // Each read builds a new key from whatever the three properties hold at that moment,
            // nulls included on a fresh assay. Two reads therefore give two different instances.
            get
            {
                // ReSharper disable once PossibleNullReferenceException
                return new AssayProfileKey(AssayProfileName, AssayProfileVersion, ApplicationMode);
            }
            set
            {
                // A null key is ignored and leaves the three parts unchanged, so the key cannot be
                // used to clear them. Each assignment raises its own notification only if it
                // changes something, but AssayProfileKey is announced for every non-null key, even
                // one equal to the current parts.
                if (value != null)
                {
                    AssayProfileName = value.AssayProfileName;
                    AssayProfileVersion = value.AssayProfileVersion;
                    ApplicationMode = value.ApplicationMode;
                    OnPropertyChanged("AssayProfileKey");
                }
            }
        }

        /// <summary>
        /// NumberOfSamplesHasBeenEdited and HasStripTubePattern are not virtual, unlike most
        /// properties here, so derived classes cannot override them. Their setters follow the same
        /// change-only notification rule.
        /// </summary>
        public bool NumberOfSamplesHasBeenEdited
        {
            get { return _numberOfSamplesHasBeenEdited; }
            set
            {
                if (_numberOfSamplesHasBeenEdited != value)
                {
                    _numberOfSamplesHasBeenEdited = value;
                    OnPropertyChanged("NumberOfSamplesHasBeenEdited");
                }
            }
        }

        public bool HasStripTubePattern
        {
            get { return _hasStripTubePattern; }
            set
            {
                if (value != _hasStripTubePattern)
                {
                    _hasStripTubePattern = value;
                    OnPropertyChanged("HasStripTubePattern");
                }
            }
        }

        #endregion
        public virtual WorklistAssayPluginData WorklistAssayPluginData
        {
            get { return _worklistAssayPluginData; }
            set
            {
                if (_worklistAssayPluginData != value)
                {
                    _worklistAssayPluginData = value;
                    OnPropertyChanged("WorklistAssayPluginData");
                }
            }
        }


        #region [ validation ]

        /// <summary>
        /// Validates the kit information of the assay.
        /// </summary>
        [SelfValidation]
        public void Validation_AssayKitNotNull(ValidationResults results)
        {
            // Reads the field, so an overriding AssayKit getter is bypassed. A missing kit adds a
            // result keyed AssayKit, with the assay profile name as the message argument so the
            // message can name the assay.
            if (_assayKit == null)
            {
                var validationMessage = new RalsatraMessage(MessageKeys.Validation_Worklist_AssayIsMissingAssayKit,
                    _assayProfileName);

                results.AddResult(new ValidationResult(validationMessage, this, "AssayKit", string.Empty, null));
            }
        }

        [SelfValidation]
        public void Validation_AtLeastOneTestSample(ValidationResults results)
        {
            // Counts samples whose SampleType is Test, read through the field rather than the
            // virtual property. For example, three samples with no Test among them give 0 and add
            // a result keyed WorklistSamples, while one Test among them gives 1 and adds nothing.
            // An empty list also gives 0.
            if (_worklistSamples.Where(ws => ws.SampleType == SampleType.Test).Count() < 1)
            {
                var validationMessage = new RalsatraMessage(MessageKeys.Validation_Worklist_AssayContainsNoTestSamples,
                    _assayProfileName);

                results.AddResult(new ValidationResult(validationMessage, this, "WorklistSamples", string.Empty, null));
            }
        }
        #endregion

        #region [ other ]

        /// <summary>
        /// Only casts the result of the base Clone(); how deeply the kit, plugin data and sample
        /// list are copied is decided by that base method.
        /// </summary>
        public WorklistAssay DeepClone()
        {
            // ReSharper disable once PossibleNullReferenceException
            return (WorklistAssay)Clone();
        }

        #endregion


    }
}
