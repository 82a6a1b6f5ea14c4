/*
 * Holds one sample of a worklist assay. It carries the sample id and type, control type, curve
 * display choice, order comment and profile name, plus batch, kit and internal-control data and an
 * upstream status. It also owns two observable lists, one of WorklistTarget objects and one of
 * QIAsymphonyStateHistoryItem entries. Scalar setters notify only when the value differs, while
 * the protected list setters replace the list and always notify. Two self-validation methods flag
 * a sample with no targets or with an Invalid upstream status. GetTubePositionsOfSample merges the
 * tube positions of all targets into one list without repeats.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Serialization;
using Ident.ObjectModel.DataTypes;
using static Ident.ObjectModel.Resources.ErrorMessages;
using Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.FourthLevel;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.Worklists
{
    /// <summary>
    /// HasSelfValidation makes the Enterprise Library validation block run the [SelfValidation]
    /// methods of this class when a sample is validated.
    /// </summary>
    [Serializable]
    [HasSelfValidation]
    public class WorklistSample : ObjectModelBase
    {
        #region [ fields ]

        private string _sampleId;
        private SampleType _sampleType;
        private ControlType _controlType;
        private CurveVisualization _curveVisualization;

        private string _orderComment;
        private string _sampleProfileName;
        private IRalsatraObservableList<WorklistTarget> _worklistTargets;

        private IRalsatraObservableList<QIAsymphonyStateHistoryItem> _stateHistoryItems;
        private UpstreamStatus _upstreamStatus;
        private string _spBatchId;
        private string _kitRef;
        private string _icKitRef;
        private double _icConcentration;
        private string _icConcentrationFormatted;
        private string _icConcentrationUnit;

        #endregion

        #region [ ctors.(s) ]

        public WorklistSample()
        {
            // Both lists start empty and non-null, so the validators and GetTubePositionsOfSample
            // can enumerate them at once. A new sample fails Validation_AtLeastOneTarget until a
            // target is added.
            _worklistTargets = new RalsatraObservableList<WorklistTarget>();
            _stateHistoryItems = new RalsatraObservableList<QIAsymphonyStateHistoryItem>();
        }

        #endregion
        #region [ properties ]
        /// <summary>
        /// UpstreamStatus is not virtual, unlike the other properties, and
        /// Validation_TubeNotInvalid reads it through this property.
        /// </summary>
        public UpstreamStatus UpstreamStatus
        {
            get { return _upstreamStatus; }
            set
            {
                if (_upstreamStatus != value)
                {
                    _upstreamStatus = value;
                    OnPropertyChanged("UpstreamStatus");
                }
            }
        }
        public virtual string SampleId
        {
            get { return _sampleId; }
            set
            {
                if (_sampleId != value)
                {
                    _sampleId = value;
                    OnPropertyChanged("SampleId");
                }
            }
        }

        public virtual SampleType SampleType
        {
            get { return _sampleType; }
            set
            {
                if (_sampleType != value)
                {
                    _sampleType = value;
                    OnPropertyChanged("SampleType");
                }
            }
        }

        public virtual ControlType ControlType
        {
            get { return _controlType; }
            set
            {
                if (_controlType != value)
                {
                    _controlType = value;
                    OnPropertyChanged("ControlType");
                }
            }
        }

        public virtual CurveVisualization CurveVisualization
        {
            get { return _curveVisualization; }
            set
            {
                if (_curveVisualization != value)
                {
                    _curveVisualization = value;
                    OnPropertyChanged("CurveVisualization");
                }
            }
        }

        public virtual string OrderComment
        {
            get { return _orderComment; }
            set
            {
                if (_orderComment != value)
                {
                    _orderComment = value;
                    OnPropertyChanged("OrderComment");
                }
            }
        }

        public virtual string SampleProfileName
        {
            get { return _sampleProfileName; }
            set
            {
                if (_sampleProfileName != value)
                {
                    _sampleProfileName = value;
                    OnPropertyChanged("SampleProfileName");
                }
            }
        }

        public virtual IRalsatraObservableList<WorklistTarget> WorklistTargets
        {
            get { return _worklistTargets; }
            protected set
            {
                _worklistTargets = value;
                OnPropertyChanged("WorklistTargets");
            }
        }
        #endregion

        /// <summary>
        /// For XmlSerializer the element is named SPBatchID, not SPBatchId. The other properties
        /// keep their own names.
        /// </summary>
        [XmlElement(ElementName = "SPBatchID")]
        public virtual string SPBatchId
        {
            get { return _spBatchId; }
            set
            {
                if (_spBatchId != value)
                {
                    _spBatchId = value;
                    OnPropertyChanged("SPBatchId");
                }
            }
        }

        public virtual string KitRef
        {
            get { return _kitRef; }
            set
            {
                if (_kitRef != value)
                {
                    _kitRef = value;
                    OnPropertyChanged("KitRef");
                }
            }
        }

        public virtual string ICKitRef
        {
            get { return _icKitRef; }
            set
            {
                if (_icKitRef != value)
                {
                    _icKitRef = value;
                    OnPropertyChanged("ICKitRef");
                }
            }
        }

        /// <summary>
        /// The != check means assigning NaN notifies every time, since NaN never equals itself. A
        /// new sample starts at 0.
        /// </summary>
        public virtual double ICConcentration
        {
            get { return _icConcentration; }
            set
            {
                if (_icConcentration != value)
                {
                    _icConcentration = value;
                    OnPropertyChanged("ICConcentration");
                }
            }
        }

        /// <summary>
        /// The formatted text is stored separately and is not derived from ICConcentration here, so
        /// setting one never updates the other; ICConcentrationUnit is likewise independent.
        /// </summary>
        public virtual string ICConcentrationFormatted
        {
            get { return _icConcentrationFormatted; }
            set
            {
                if (_icConcentrationFormatted != value)
                {
                    _icConcentrationFormatted = value;
                    OnPropertyChanged("ICConcentrationFormatted");
                }
            }
        }
        public virtual string ICConcentrationUnit
        {
            get { return _icConcentrationUnit; }
            set
            {
                if (_icConcentrationUnit != value)
                {
                    _icConcentrationUnit = value;
                    OnPropertyChanged("ICConcentrationUnit");
                }
            }
        }

        public virtual IRalsatraObservableList<QIAsymphonyStateHistoryItem> StateHistoryItems
        {
            get { return _stateHistoryItems; }
            // Replaces the history list with no equality check, so assigning the same list still
            // notifies; only derived classes can call it.
            protected set
            {
                _stateHistoryItems = value;
                OnPropertyChanged("StateHistoryItems");
            }
        }

        #region [ validation ]

        /// <summary>
        /// Validates the worklist targets of the sample.
        /// </summary>
        [SelfValidation]
        public void Validation_AtLeastOneTarget(ValidationResults results)
        {
            // Reads the field, so an overriding WorklistTargets getter is bypassed. An empty list
            // adds a result keyed WorklistTargets with the sample id as the message argument. Any
            // target at all passes, even one that has no tube positions.
            if (_worklistTargets.Count == 0)
            {
                var validationMessage = new RalsatraMessage(MessageKeys.Validation_Worklist_SamplesNeedAtLeastOneTarget,
                    _sampleId);

                results.AddResult(new ValidationResult(validationMessage, this, "WorklistTargets", string.Empty, null));
            }
        }

        [SelfValidation]
        public void Validation_TubeNotInvalid(ValidationResults results)
        {
            // Only the Invalid status adds a result, keyed UpstreamStatus. Every such sample adds
            // its own result, each with 1 as the message argument.
            if (UpstreamStatus == UpstreamStatus.Invalid)
            {
                var validationMessage = new RalsatraMessage(MessageKeys.Validation_Worklist_ContainsInvalidTubes, 1);

                results.AddResult(new ValidationResult(validationMessage, this, "UpstreamStatus", string.Empty, null));
            }
        }
        #endregion


        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "DV: Method implementation here is by design")]
        public List<int> GetTubePositionsOfSample()
        {
            // SelectMany pairs each target with each of its positions and keeps only the position,
            // giving one flat sequence; Distinct then drops values repeated across targets. For
            // example, targets holding 1, 2 and 2, 5 give the values 1, 2 and 5. No targets, or
            // targets without positions, give an empty list. Each call builds a new list, so
            // editing it does not touch the targets.
            return WorklistTargets.SelectMany(target => target.TubePositions, (target, position) => position).Distinct().ToList();
        }

        #region [ other ]

        public WorklistSample DeepClone()
        {
            // Only casts the base Clone() result; whether targets and history items are copied or
            // shared is decided by that base method.
            return (WorklistSample)Clone();
        }

        public WorklistSample DeepCloneWithoutPersistenceInformation()
        {
            // Casts the result of CloneWithoutPersistenceInformation; which members that base
            // method leaves out is defined there, not here.
            return (WorklistSample)CloneWithoutPersistenceInformation();
        }
        #endregion

    }
}
