namespace Ident.ObjectModel.Experiments.AnalysisResult
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Model;

    /// <summary>
    /// Base class for experiment analysis result.
    /// </summary>
    [Serializable]
    public abstract class ExperimentAnalysisResultBase : ObjectModelBase
    {
        #region Constructors

        /// <summary>
        /// Abstract base that holds only the comment; concrete experiment results add the rest.
        /// </summary>
        protected ExperimentAnalysisResultBase()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the general comment for the associated analysis result object.
        /// </summary>
        public virtual string Comment
		{
			get
			{
			return this.comment;
			}

			set
			{
				// Ordinal string comparison; null and empty are treated as different values.
				if (this.comment != value)
				{
					this.comment = value;
					this.OnPropertyChanged("Comment");
				}
			}
		}
		#endregion Properties

        #region Fields
        private string comment;
        #endregion 
    }
}
