using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.License
{
    /// <summary>
    /// This class holds the information about the license.
    /// </summary>
    [Serializable]
    public class LicenseDetails : ObjectModelBase
    {
        /// <summary>
        /// The default Guid.Empty is still a non-null value, so NotNullValidator never reports a
        /// missing ID on this Guid property.
        /// </summary>
        private Guid applicationId;
        private String licenseFilePath;
        
        /// <summary>Private constructor to prevent accidental instantiation. Only public for serialization purposes.</summary>
        public LicenseDetails()
        {
            
        }

        /// <summary>
        /// Gets or sets the application ID.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator]
        public virtual Guid ApplicationId
        {
            get { return this.applicationId; }
            set
            {
                if (this.applicationId != value)
                {
                    this.applicationId = value;
                    this.OnPropertyChanged("ApplicationId");
                }
            }
        }

        /// <summary>The file path of the license file.</summary>
        public String LicenseFilePath
        {
            get { return licenseFilePath; }
            set
            {
                // This is an ordinal string comparison, so a path that differs only in letter case
                // counts as a change and raises the event.
                if (licenseFilePath != value)
                {
                    licenseFilePath = value;
                    this.OnPropertyChanged("LicenseFilePath");
                }
            }
        }
    }
}
