namespace Ident.ObjectModel.Experiments
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Xml.Serialization;
    using Ident.ObjectModel.DataTypes;
    using Ident.ObjectModel.Experiments.AnalysisResult;
    using Ident.ObjectModel.Experiments.QIAsymphony.FourthLevel;
    using Ident.ObjectModel.Profiles.Assay;
    using Ralsatra.ApplicationFramework.Foundation.Model;
    using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
    using Ralsatra.ApplicationFramework.Internationalization;

    /// <summary>
    /// This class contains all methods and properties necessary to be able to store the necessary information about Sample.
    /// </summary>
    [Serializable]
    public class Sample : ObjectModelBase
    {
        #region Property Implementation

        private SampleAnalysisResultBase analysisResult;
        private CurveVisualization curveVisualization;
        private string sampleId;
        private string sampleProfileName;
        private ControlType controlType;
        private SampleType sampleType;
        private string orderComment;
        private IRalsatraObservableList<Target> targets;
        private SampleRelease sampleRelease;
        private UpstreamStatus upstreamStatus;
        private string spBatchId;
        private string kitRef;
        private string icKitRef;
        private double icConcentration;
        private string icConcentrationFormatted;
        private string icConcentrationUnit;
        private IRalsatraObservableList<StateHistoryItemExperiment> stateHistoryItems;

        #endregion Property Implementation

        #region Constructors

        public Sample()
        {
            // The list starts empty, so queries over targets return empty results rather than
            // failing on a null list.
            this.targets = new RalsatraObservableList<Target>(new List<Target>());
            // Starts empty for the same reason; the setter is protected, so outside code fills
            // this list instead of replacing it.
            this.stateHistoryItems = new RalsatraObservableList<StateHistoryItemExperiment>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets some information about the outcome associated with this Sample.
        /// </summary>
        public virtual UpstreamStatus UpstreamStatus
        {
            get
            {
                return this.upstreamStatus;
            }

            set
            {
                // The guard raises PropertyChanged only on a real change, so setting the same
                // value again does not notify bound views.
                if (this.upstreamStatus != value)
                {
                    this.upstreamStatus = value;
                    this.OnPropertyChanged("UpstreamStatus");
                }
            }
        }

        /// <summary>
        /// Gets or sets the analysis results for this sample.
        /// </summary>
        public virtual SampleAnalysisResultBase AnalysisResult
        {
            get
            {
                return this.analysisResult;
            }

            set
            {
                // Compares references, so assigning a different result object with equal contents
                // still counts as a change.
                if (this.analysisResult != value)
                {
                    this.analysisResult = value;
                    this.OnPropertyChanged("AnalysisResult");
                }
            }
        }

        /// <summary>
        /// Gets or sets the control type.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the sample type: Sample, control or standard.
        /// </summary>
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

        /// <summary>
        /// Gets or sets a list of targets in the sample.
        /// </summary>
        public virtual IRalsatraObservableList<Target> Targets
        {
            get
            {
                return this.targets;
            }

            // Unlike the other setters, this one raises PropertyChanged even when the same list is
            // assigned again.
            protected set
            {
                this.targets = value;
                this.OnPropertyChanged("Targets");
            }
        }

        /// <summary>
        /// Gets or sets the Sample ID.
        /// </summary>
        public virtual string SampleId
        {
            get
            {
                return this.sampleId;
            }

            set
            {
                // String comparison here is ordinal and case-sensitive, so "s1" and "S1" count as
                // different IDs.
                if (this.sampleId != value)
                {
                    this.sampleId = value;
                    this.OnPropertyChanged("SampleId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the sample profile name of the Sample entity.
        /// </summary>
        public virtual string SampleProfileName
        {
            get
            {
                return this.sampleProfileName;
            }

            set
            {
                if (this.sampleProfileName != value)
                {
                    this.sampleProfileName = value;
                    this.OnPropertyChanged("SampleProfileName");
                }
            }
        }

        /// <summary>
        /// Gets or sets a comment entered by the user when he created the sample.
        /// </summary>
        public virtual string OrderComment
        {
            get
            {
                return this.orderComment;
            }

            set
            {
                if (this.orderComment != value)
                {
                    this.orderComment = value;
                    this.OnPropertyChanged("OrderComment");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the curve visualization settings. 
        /// </summary>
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

        /// <summary>
        /// Gets or sets the sample release status.
        /// </summary>
        public virtual SampleRelease SampleRelease
        {
            get
            {
                return this.sampleRelease;
            }

            set
            {
                if (this.sampleRelease != value)
                {
                    this.sampleRelease = value;
                    this.OnPropertyChanged("SampleRelease");
                }
            }
        }

        /// <summary>
        /// Gets or sets the SP Batch ID (so far from Dipsticks)
        /// </summary>
        [XmlElement(ElementName = "SPBatchID")]
        public virtual string SPBatchId
        {
            get
            {
                return this.spBatchId;
            }

            set
            {
                if (this.spBatchId != value)
                {
                    this.spBatchId = value;
                    this.OnPropertyChanged("SPBatchId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the KitRef (former CatalogNumber or Catalog# in the GUI).
        /// Specifies the combination of Manufacturer and Material Number of the used Kit for amplification.
        /// </summary>
        public virtual string KitRef
        {
            get
            {
                return this.kitRef;
            }
            set
            {
                if(this.kitRef != value)
                {
                    this.kitRef = value;
                    this.OnPropertyChanged("KitRef");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ICKitRef (former CatalogNumber or Catalog# for IC given by the user). 
        /// Specifies the combination of Manufacturer and Material Number of the IC Kit used with this Sample.
        /// </summary>
        public virtual string ICKitRef
        {
            get
            {
                return this.icKitRef;
            }
            set
            {
                if(this.icKitRef != value)
                {
                    this.icKitRef = value;
                    this.OnPropertyChanged("ICKitRef");
                }
            }
        }

        /// <summary>
        /// Gets or sets the IC concentration of the assigned sample, that the user provides. (SMAS 7981)
        /// </summary>
        public virtual double ICConcentration
        {
            get
            {
                return this.icConcentration;
            }
            set
            {
                // Exact double comparison; a value differing only by rounding error still raises a
                // change notification.
                if(this.icConcentration != value)
                {
                    this.icConcentration = value;
                    this.OnPropertyChanged("ICConcentration");
                }
            }
        }

        /// <summary>
        /// Gets or sets the IC concentration of the assigned sample, that the user provides, in a common format. (SMAS 7981)
        /// </summary>
        public virtual string ICConcentrationFormatted
        {
            get
            {
                return this.icConcentrationFormatted;
            }
            // Kept as a separate string and never derived from ICConcentration here, so the two
            // can disagree unless the caller keeps them in step.
            set
            {
                if(this.icConcentrationFormatted != value)
                {
                    this.icConcentrationFormatted = value;
                    this.OnPropertyChanged("ICConcentrationFormatted");
                }
            }
        }

        /// <summary>
        /// Gets or sets the concentration unit for the IC of the sample. (SMAS 7981)
        /// </summary>
        public virtual string ICConcentrationUnit
        {
            get
            {
                return this.icConcentrationUnit;
            }
            set
            {
                if(this.icConcentrationUnit != value)
                {
                    this.icConcentrationUnit = value;
                    this.OnPropertyChanged("ICConcentrationUnit");
                }
            }
        }

        /// <summary>
        /// Gets and sets a property for state history
        /// </summary>
        public virtual IRalsatraObservableList<StateHistoryItemExperiment> StateHistoryItems
        {
            get
            {
                return this.stateHistoryItems;
            }

            protected set
            {
                if(this.stateHistoryItems != value)
                {
                    this.stateHistoryItems = value;
                    this.OnPropertyChanged("StateHistoryItems");
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a clone of this object where all property values are (deep) cloned.
        /// </summary>
        /// <returns>Sample: A clone of this object with all property values being staying the same.</returns>
        public Sample DeepClone()
        {
            return (Sample)this.Clone();
        }

        /// <summary>
        /// Returns a clone of this object where all property values are (deep) cloned.
        /// After cloning, the clone's persistence information is reset (to NoPersistenceInformation), so that the clone can be stored as a completely new entity.
        /// </summary>
        /// <returns>Sample: A clone of this object with all property values being staying the same.</returns>
        public Sample DeepCloneWithoutPersistenceInformation()
        {
            return (Sample)this.CloneWithoutPersistenceInformation();
        }

        /// <summary>
        /// The GetTubePositionsOfSample reads all tubepositions for a sample. It's used by the RunTimesPrediction.
        /// </summary>
        /// <returns>List of tube positions.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: Too complex to be a property")]
        public List<int> GetTubePositionsOfSample()
        {
            // Positions shared by several targets appear only once; with no targets the result is
            // an empty list.
            return this.Targets.SelectMany(target => target.TubePositions, (target, position) => position).Distinct().ToList();
        }

        /// <summary>
        /// Determines the empty tube positions on the rotor for this sample with its number of tubes. It's used by the RunTimesPrediction
        /// </summary>
        /// <param name="sampleProfile">The sample profile belonging to this sample</param>
        /// <returns>List of empty tube positions.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: Too complex to be a property")]
        public List<int> GetEmptyTubePositionsOfSample(SampleProfile sampleProfile)
        {
            // Precondition: the sample has at least one target with a tube position, and the
            // profile has a key for that target's profile name with a RelativeTubePosition value.
            // Otherwise a NullReferenceException or InvalidOperationException is thrown.
            var firstTarget = this.targets.FirstOrDefault();
            // With an empty TubePositions list this yields 0, which then shifts the offset.
            var absoluteTubePosition = firstTarget.TubePositions.OrderBy(t => t).FirstOrDefault();
            var targetProfileKey = sampleProfile.TargetProfileKeys.Where(t => t.TargetProfileName == firstTarget.TargetProfileName).OrderBy(t => t.RelativeTubePosition).FirstOrDefault();
            // The offset maps relative profile positions to absolute rotor positions. Example: the
            // lowest absolute tube is 13 and the lowest relative position is 1, so the offset is
            // 12 and the profile's tubes 1..4 map to 13..16.
            int offset = absoluteTubePosition - targetProfileKey.RelativeTubePosition.Value;
            Dictionary<int, bool> tubePositions = new Dictionary<int, bool>();

            // Every tube the profile reserves starts out empty; the loop assumes relative
            // positions run from 1 to NumberOfTubes.
            for (int i = 1; i <= sampleProfile.NumberOfTubes; i++)
            {
                int key = i + offset;
                tubePositions[key] = false;
            }

            foreach (var target in this.targets)
            {
                foreach (var position in target.TubePositions)
                {
                    // An indexer assignment rather than Add, so positions outside the profile
                    // range are added as occupied instead of throwing, and duplicates are
                    // harmless.
                    tubePositions[position] = true;
                }
            }

            // Dictionary enumeration order is not guaranteed, so callers should not rely on the
            // returned positions being sorted.
            var emptyTubePositions = tubePositions.Where(t => t.Value == false).Select(t => t.Key).ToList();

            return emptyTubePositions;
        }

        /// <summary>
        /// Determines whether at least one of the tube positions of this sample is contained in the specified list of tube positions
        /// </summary>
        /// <param name="tubePositions">List of tube positions.</param>
        /// <returns>true if at least one tube position of this sample is a contained in the specified list of tubes, false otherwise.</returns>
        /// <remarks>This indication of overlap is based on the relative tube positions. Please note that samples having the same relative tube positions
        /// can have different absolute tube positions in case the corresponding sample profiles differ in the relative tube positions. Therefore
        /// this method is not to be used for scheduling logic but is rather to be used for filtering of samples on the collected tube.</remarks>
        public bool ContainsAtLeastOneTubePositionOf(IList<int> tubePositions)
        {
            // Pairs each requested position with each target and keeps the pairs where that target
            // holds the position. An empty input list, or a sample with no targets, gives false.
            var overlappingPositions = tubePositions.SelectMany(position => this.Targets, (position, target) => new { position, target }).Where(a => a.target.TubePositions.Contains(a.position)).Select(a => a.position);
            return overlappingPositions.Any();
        }

        /// <summary>
        /// Gets the sample and control type in string representation
        /// as required from P1SA
        /// </summary>
        /// <returns>
        /// control type acronym for controls, sample type string otherwise
        /// </returns>
        public string MapSampleOrControlTypeToString()
        {
            var sampleTypeTranslator = new EnumTranslator<SampleType>();
            var controlTypeTranslator = new EnumTranslator<ControlType>();

            // Controls are shown by their control-type acronym; every other sample type is shown
            // by its full translated name.
            if (this.SampleType == SampleType.Control)
            {
                return controlTypeTranslator.Translate(this.ControlType).AcronymTranslation.ToStringUI();
            }
            else
            {
                return sampleTypeTranslator.Translate(this.SampleType).Translation.ToStringUI();
            }
        }

        /// <summary>
        /// Gets the target by target profile name.
        /// </summary>
        /// <param name="targetProfileName">Name of the target profile.</param>
        /// <returns>the retrieved target</returns>
        public Target GetTargetByTargetProfileName(string targetProfileName)
        {
            // If several targets share the profile name, only the first in list order is returned;
            // null is returned when none match.
            var targets = this.Targets.Where(t => t.TargetProfileName == targetProfileName);
            return targets.FirstOrDefault();
        }

        #endregion Methods
    }
}
