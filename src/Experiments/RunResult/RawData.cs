namespace Ident.ObjectModel.Experiments.RunResult
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Model;
    using Ident.ObjectModel.DataTypes;

    /// <summary>
    /// This class contains all methods and properties necessary to be able to store the necessary information about
    /// channel-position-specific fluorescence measurements of a run test.
    /// </summary>
    [Serializable]
    public class RawData : ObjectModelBase
    {
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RawData" /> class.
		/// </summary>
		public RawData()
		{
		}

		#endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the curve.
        /// </summary>
        /// <value>
        /// The curve.
        /// </value>
        public virtual Curve Curve
        {
            get
            {
                return this.curve;
            }

            set
            {
                // Reference comparison; changing the points of the same Curve instance does not
                // raise Curve here.
                if (this.curve != value)
                {
                    this.curve = value;
                    this.OnPropertyChanged("Curve");
                }
            }
        }

        #endregion Properties

        #region Methods
        
        /// <summary>
        /// Returns a clone of this object where all property values are (deep) cloned.
        /// </summary>
        /// <returns>a deep clone of this object.</returns>
        public RawData DeepClone()
        {
            // The cast assumes that Clone keeps the runtime type.
            return (RawData)this.Clone();
        }

        #endregion Methods

        #region Data Fields

        private Curve curve;

        #endregion Data Fields
    }
}
