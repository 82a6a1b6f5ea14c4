namespace Ident.ObjectModel.Experiments.AnalysisResult
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Model;
    using Ident.ObjectModel.DataTypes;

    /// <summary>
    /// This class contains all methods and properties necessary to be able to store the necessary information of a sample result. 
    /// It stores a sample result status and a comment that was entered by the user.
    /// </summary>
    [Serializable]
    public abstract class SampleAnalysisResultBase : ObjectModelBase
    {
        #region Constructors

        /// <summary>
        /// Abstract base; Sample.AnalysisResult stores an instance of a concrete subtype.
        /// </summary>
        protected SampleAnalysisResultBase()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the sample result status of the sample.
        /// </summary>
        public virtual SampleResultStatus SampleResultStatus
        {
            get
            {
                return this.sampleResultStatus;
            }

            set
            {
                if (this.sampleResultStatus != value)
                {
                    this.sampleResultStatus = value;
                    this.OnPropertyChanged("SampleResultStatus");
                }
            }
        }

        /// <summary>
        /// Gets or sets the approval data.
        /// </summary>
        public virtual Approval Approval
        {
            get
            {
                return this.approval;
            }

            set
            {
                // Compares by reference, so editing fields inside the same Approval object does
                // not raise Approval here.
                if (this.approval != value)
                {
                    this.approval = value;
                    this.OnPropertyChanged("Approval");
                }
            }
        }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        public virtual String Comment
        {
            get
            {
                return this.comment;
            }

            set
            {
                // Setting the same text again raises no notification.
                if (this.comment != value)
                {
                    this.comment = value;
                    this.OnPropertyChanged("Comment");
                }
            }
        }

        #endregion Properties

        #region Fields for property implementation

        private SampleResultStatus sampleResultStatus;
        private Approval approval;
        private string comment;

        #endregion Fields for property implementation
    }
}
