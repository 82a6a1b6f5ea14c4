using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// Defines information about sample release.
    /// </summary>
    [Serializable]
    public class SampleRelease : ObjectModelBase
    {
        #region Fields
        
        /// <summary>
        /// Date of release.
        /// </summary>
        private DateTime? dateofRelease;
        
        /// <summary>
        /// Sample release status.
        /// </summary>
        private SampleReleaseStatus releaseStatus;

        /// <summary>
        /// Id of the user who released the sample.
        /// </summary>
        private string userId;

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SampleRelease"/> class.
        /// </summary>
        public SampleRelease(){}
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>The user id.</value>
        public virtual string UserId
        {
            get
            {
                return userId;
            }

            set
            {
                // Ordinal string comparison; only a real change to the user id raises the
                // notification.
                if (userId != value)
                {
                    userId = value;
                    OnPropertyChanged("UserId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the date of release.
        /// </summary>
        /// <value>The date of release.</value>
        public virtual DateTime? DateofRelease
        {
            get
            {
                return dateofRelease;
            }

            set
            {
                // Nullable comparison: going from no release date to a date, or back, counts as a
                // change.
                if (dateofRelease != value)
                {
                    dateofRelease = value;
                    OnPropertyChanged("DateofRelease");
                }
            }
        }

        /// <summary>
        /// Gets or sets the release status.
        /// </summary>
        /// <value>The status.</value>
        public virtual SampleReleaseStatus ReleaseStatus
        {
            get
            {
                return releaseStatus;
            }

            set
            {
                // Enum comparison; a new release has the enum's zero value until a status is set.
                if (releaseStatus != value)
                {
                    releaseStatus = value;
                    OnPropertyChanged("ReleaseStatus");
                }
            }
        }
        #endregion Properties
    }
}
