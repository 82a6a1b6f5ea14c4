namespace Ident.ObjectModel.Experiments
{
    using System;
    using Ident.ObjectModel.Experiments.AnalysisResult;
    using Ident.ObjectModel.Profiles.Assay;
    using Ralsatra.ApplicationFramework.Foundation.Model;
    using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

    /// <summary>
    /// This class contains all methods and properties necessary to be able to store the necessary information about target.
    /// </summary>
    [Serializable]
    public class Target : ObjectModelBase
    {
        #region Property implementation

        private string targetProfileName;
        private TargetAnalysisResultBase analysisResult;
        private IRalsatraObservableList<int> tubePositions;
        private double concentration;

        #endregion Property implementation

        #region Constructors

        public Target()
        {
            // Starts empty so Sample can enumerate the positions of a new target without a null
            // check.
            this.tubePositions = new RalsatraObservableList<int>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the target profile name.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the analysis results for this target.
        /// </summary>
        public virtual TargetAnalysisResultBase AnalysisResult
        {
            get
            {
                return this.analysisResult;
            }

            set
            {
                if (this.analysisResult != value)
                {
                    this.analysisResult = value;
                    this.OnPropertyChanged("AnalysisResult");
                }
            }
        }

        /// <summary>
        /// Gets or sets the tube positions for this target.
        /// </summary>
        public virtual IRalsatraObservableList<int> TubePositions
        {
            get
            {
                return this.tubePositions;
            }

            set
            {
                // The list is compared by reference, so changing its items does not raise
                // TubePositions here.
                if (this.tubePositions != value)
                {
                    this.tubePositions = value;
                    this.OnPropertyChanged("TubePositions");
                }
            }
        }

        /// <summary>
        /// Gets or sets the target concentration.
        /// </summary>
        public virtual double Concentration
        {
            get
            {
                return this.concentration;
            }

            set
            {
                // Exact double comparison; any bitwise difference raises a change notification.
                if (this.concentration != value)
                {
                    this.concentration = value;
                    this.OnPropertyChanged("Concentration");
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a clone of this object where all property values are (deep) cloned.
        /// </summary>
        /// <returns>Deep clone of this target.</returns>
        public Target DeepClone()
        {
            // The cast assumes that Clone returns an instance of the runtime type, which for a
            // derived class is that subclass.
            return (Target)this.Clone();
        }

        /// <summary>
        /// Returns a clone of this object where all property values are (deep) cloned.
        /// After cloning, the clone's persistence information is reset (to NoPersistenceInformation), so that the clone can be stored as a completely new entity.
        /// </summary>
        /// <returns>Deep clone of this target without OID and persistence information.</returns>
        public Target DeepCloneWithoutPersistenceInformation()
        {
            // Use this when the copy must be saved as a new entity rather than overwrite the
            // source.
            return (Target)this.CloneWithoutPersistenceInformation();
        }

        #endregion Methods
    }
}
