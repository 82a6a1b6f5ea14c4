using System;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Resources;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles
{
    /// <summary>
    /// Base class of all profile classes
    /// </summary>
    [Serializable]
    public abstract class Profile : ObjectModelBase
    {
        /// <summary>
        /// Base state shared by every profile. Each setter raises a change notification only when
        /// the value actually changes.
        /// </summary>
        private string name;
        private RalsatraVersion version;
        private bool isRalsatraProfile = false;
        /// <summary>
        /// Defaults to the local time at construction; a deserialized or explicitly assigned value
        /// overrides it.
        /// </summary>
        private DateTime creationdate = DateTime.Now;
        private string comment;

        /// <summary>
        /// Initializes a new instance of the Profile class
        /// </summary>
        /// <remarks>
        /// Make sure to set Version and Caption to valid values using the property setters.
        /// </remarks>
        protected Profile()
        {            
        }

        /// <summary>
        /// Initializes a new instance of the Profile class
        /// </summary>
        /// <param name="name">Name of the profile</param>
        /// <param name="version">Version of the profile if available</param>
        protected Profile(string name, RalsatraVersion version)
        {
            // The fields are assigned directly, so no change notification is raised while the
            // object is constructed.
            this.name = name;
            this.version = version;
        }

        /// <summary> Name of the profile </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(ErrorMessages), MessageTemplateResourceName = "Validation_ProfileName_NameTooLong")]
        public virtual string Name
        {
            get { return name; }
            set
            {
                if (name != value)
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary> Version of the profile </summary>
        public virtual RalsatraVersion Version
        {
            get { return version; }
            set
            {
                // Uses the inequality operator of RalsatraVersion, so whether an equal but distinct
                // instance raises a notification depends on that type.
                if (version != value)
                {
                    version = value;
                    OnPropertyChanged("Version");
                }
            }
        }

        /// <summary>
        /// Ralsatra Profile
        /// </summary>
        public virtual bool IsRalsatraProfile
        {
            // The field name differs from the property name; the notification uses the property
            // name IsRalsatraProfile.
            get { return isRalsatraProfile; }
            set
            {
                if (isRalsatraProfile != value)
                {
                    isRalsatraProfile = value;
                    OnPropertyChanged("IsRalsatraProfile");
                }
            }
        }

        /// <summary> DateTime of profile creation </summary>
        public virtual DateTime CreationDate
        {
            get { return creationdate; }
            set
            {
                if (creationdate != value)
                {
                    creationdate = value;
                    OnPropertyChanged("CreationDate");
                }
            }
        }

        /// <summary> CreationDateString of profile creation </summary>
        /// <remarks>Read only.</remarks>
        public string CreationDateString
        {
            get
            {
                // ToLocalTime treats an unspecified Kind as UTC and converts it, so a value
                // without a Kind shifts by the local offset. Changing CreationDate raises no
                // notification for this derived property.
                return creationdate.ToLocalTime().ToString(System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary> Comment on this profile </summary>
        public virtual string Comment
        {
            get { return comment; }
            set
            {
                if (comment != value)
                {
                    comment = value;
                    OnPropertyChanged("Comment");
                }
            }
        }
    }
}
