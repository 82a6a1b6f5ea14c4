namespace Ident.ObjectModel.Experiments.AnalysisResult
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Model;
    using Ident.ObjectModel.DataTypes;

    /// <summary>
    /// This class contains all methods and properties necessary to be able to store the necessary information of an assay result.
    /// It stores the assay status and the assay stopped reasons.
    /// </summary>
    [Serializable]
    public abstract class AssayAnalysisResultBase : ObjectModelBase
    {
        #region Constructors

        /// <summary>
        /// Abstract, so only concrete assay result types can be created; this base adds only
        /// comment, status and failed flag.
        /// </summary>
        protected AssayAnalysisResultBase()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the assay comment.
        /// </summary>
        public virtual String Comment
        {
            get
            {
                return this.comment;
            }

            set
            {
                if (this.comment != value)
                {
                    this.comment = value;
                    this.OnPropertyChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the assay status.
        /// </summary>
        public virtual AssayStatus AssayStatus
        {
            get
            {
                return this.assayStatus;
            }

            set
            {
                // Enum comparison; notification only fires for an actual state change.
                if (this.assayStatus != value)
                {
                    this.assayStatus = value;
                    this.OnPropertyChanged("AssayStatus");
                }
            }
        }

        /// <summary>
        /// Gets or sets the assay failed flag.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Flag", Justification = "TB: Flag is fine in the Ident terminology.")]
        public virtual AssayFailedFlag AssayFailedFlag
        {
            get
            {
                return this.assayFailedFlag;
            }

            set
            {
                // Setting the same flag value again raises no notification.
                if (this.assayFailedFlag != value)
                {
                    this.assayFailedFlag = value;
                    this.OnPropertyChanged("AssayFailedFlag");
                }
            }
        }

        #endregion Properties

        #region Fields for property implementation

        private string comment;
        private AssayStatus assayStatus;
        private AssayFailedFlag assayFailedFlag;

        #endregion Fields for property implementation
    }
}
