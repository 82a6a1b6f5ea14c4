using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.AuditTrail
{
    /// <summary>
    /// This maps a short Id to an application Guid; it derives from CloneBase, so it has no change
    /// notification.
    /// </summary>
    [Serializable]
    public class AuditTrailApplicationID : CloneBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailApplicationID"/> class.
        /// </summary>
        public AuditTrailApplicationID()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailApplicationID"/> class.
        /// </summary>
        /// <param name="applicationId">The application id.</param>
        public AuditTrailApplicationID(Guid applicationId)
        {
            // ApplicationId has a private setter, so after construction only this constructor or a
            // subclass override can set it.
            ApplicationId = applicationId;
        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public short Id { get; set; }
        /// <summary>
        /// Gets the application id.
        /// </summary>
        /// <value>
        /// The application id.
        /// </value>
        public virtual Guid ApplicationId { get; private set; }

    }
}
