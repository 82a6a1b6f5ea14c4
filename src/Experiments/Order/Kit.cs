namespace Ident.ObjectModel.Experiments.Order
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Model;

    /// <summary>
    /// Contains all methods and properties necessary to be able to store the necessary information about pre-calculated kits.
    /// </summary>
    [Serializable]
    public class Kit : ObjectModelBase
    {
        #region Property Implementation

        private string materialNumber;
        private string lotNumber;

        #endregion Property Implementation

        #region Properties

        /// <summary>
        /// Gets the expiry time span of the kit.
        /// </summary>
        public virtual TimeSpan? ExpiryTimeSpan
        {
            // The expiry is stored as ticks in a TimeSpan and exposed as a date through
            // ExpiryDate; this is the persisted form.
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the expiry date of the kit.
        /// </summary>
        /// <remarks> Set the expiry date in the kit to date the user entered.</remarks>
        public DateTime? ExpiryDate
        {
            get
            {
                if (this.ExpiryTimeSpan == null)
                {
                    return null;
                }
                // This rebuilds the date from the stored ticks. DateTime.Kind is not kept, so the
                // result is always Unspecified.
                return new DateTime(this.ExpiryTimeSpan.Value.Ticks);
            }
            set
            {
                // Comparing against the getter means the test works on the tick round-trip. Dates
                // with the same ticks but a different Kind count as equal, so they raise no
                // notification.
                if (this.ExpiryDate != value)
                {
                    if (value == null)
                    {
                        this.ExpiryTimeSpan = null;
                    }
                    else
                    {
                        this.ExpiryTimeSpan = new TimeSpan(value.Value.Ticks);
                    }
                    // Only ExpiryDate is announced; listeners bound to ExpiryTimeSpan receive no
                    // change notification.
                    this.OnPropertyChanged("ExpiryDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the material number of the kit.
        /// </summary>
        public virtual string MaterialNumber
        {
            get
            {
                return this.materialNumber;
            }

            set
            {
                if (this.materialNumber != value)
                {
                    this.materialNumber = value;
                    this.OnPropertyChanged("MaterialNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the LOT number of the kit.
        /// </summary>
        public virtual string LotNumber
        {
            get
            {
                return this.lotNumber;
            }

            set
            {
                if (this.lotNumber != value)
                {
                    this.lotNumber = value;
                    this.OnPropertyChanged("LotNumber");
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a clone of this object.
        /// </summary>
        /// <returns>Clone of this kit.</returns>
        public Kit DeepClone()
		{
			// A shallow-looking cast over the base Clone; the depth of the copy depends on
			// ObjectModelBase.
			return (Kit)this.Clone();
		}

		/// <summary>
		/// Clones the deep without persistence information.
		/// </summary>
		/// <returns>Deep clone of this kit without persistence information.</returns>
		public Kit DeepCloneWithoutPersistenceInformation()
		{
			return (Kit)this.CloneWithoutPersistenceInformation();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Kit" /> class.
		/// </summary>
		public Kit()
		{
		}

		#endregion Methods
	}
}
