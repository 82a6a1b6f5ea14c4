namespace Ident.ObjectModel.Experiments.AnalysisResult
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Model;
    using Ident.ObjectModel.DataTypes;

    /// <summary>
    /// This class contains all methods and properties necessary to be able to store the necessary information about the target result.
    /// It stores the target status.
    /// </summary>
    [Serializable]
    public abstract class TargetAnalysisResultBase : ObjectModelBase
    {
        #region Constructors

        /// <summary>
        /// Abstract, so each assay defines its own target result type deriving from this one.
        /// </summary>
        protected TargetAnalysisResultBase()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the target detection status.
        /// </summary>
        public virtual TargetDetectionStatus TargetDetectionStatus
        {
            get
            {
                return this.targetDetectionStatus;
            }

            set
            {
                // Only a real change of detection status notifies listeners, so repeated
                // evaluation with the same outcome is silent.
                if (this.targetDetectionStatus != value)
                {
                    this.targetDetectionStatus = value;
                    this.OnPropertyChanged("TargetDetectionStatus");
                }
            }
        }

        #endregion Properties

        #region Field for property implementation
		private TargetDetectionStatus targetDetectionStatus;
        #endregion Field for property implementation
    }
}
