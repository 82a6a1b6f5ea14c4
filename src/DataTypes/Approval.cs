using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// Represents approvals.
    /// </summary>    
    [Serializable]
    public class Approval : ObjectModelBase
    {
        #region Fields
        /// <summary>
        /// Date and time the approval was performed.
        /// </summary>
        private DateTime approvalPerformed;

        /// <summary>
        /// Status of the approval.
        /// </summary>
        private ApprovalStatus status;

        /// <summary>
        /// Id of the user who performed the approval.
        /// </summary>
        private string userId;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Approval"/> class.
        /// </summary>
        public Approval()
        {            
        }
        #endregion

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
                if (userId != value)
                {
                    userId = value;
                    OnPropertyChanged("UserId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the approval time stamp.
        /// </summary>
        /// <value>The approval time stamp.</value>
        public virtual DateTime ApprovalPerformed
        {
            get
            {
                return approvalPerformed;
            }

            set
            {
                // This is a non-nullable DateTime, so an approval that has not been performed
                // reports DateTime.MinValue rather than null.
                if (approvalPerformed != value)
                {
                    approvalPerformed = value;
                    OnPropertyChanged("ApprovalPerformed");
                }
            }
        }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        public virtual ApprovalStatus Status
        {
            get
            {
                return status;
            }

            set
            {
                // The notification fires only when the status actually changes.
                if (status != value)
                {
                    status = value;
                    OnPropertyChanged("Status");
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create new approval with all the same values as this object. This new 
        /// object is a deep clone of this object.
        /// </summary>
        /// <returns>New deep cloned approval.</returns>
        public Approval DeepClone()
        {
            // The depth of the copy depends on ObjectModelBase.Clone; this method only casts its
            // result.
            return (Approval)Clone();
        }
        #endregion
    }
}
