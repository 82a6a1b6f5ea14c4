using System;
using System.Globalization;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Security;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// Represents plug-in specific acquisition settings.
    /// </summary>
    [Serializable]
    public class AssayProfileKey : ObjectModelBase
    {
        #region Fields
        /// <summary>
        /// Application mode - Can be normal or service.
        /// </summary>
        private ApplicationMode applicationMode;

        /// <summary>
        /// Method name of the method.
        /// </summary>
        private string assayProfileName;

        /// <summary>
        /// QIAsymphony plug-in version.
        /// </summary>
        private RalsatraVersion assayProfileVersion;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AssayProfileKey"/> class.
        /// </summary>
        public AssayProfileKey()
        {            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssayProfileKey"/> class.
        /// </summary>
        /// <param name="assayProfileName">Name of the method.</param>
        /// <param name="assayProfileVersion">The assay profile version.</param>
        /// <param name="applicationMode">The application mode.</param>
        public AssayProfileKey(string assayProfileName, RalsatraVersion assayProfileVersion, ApplicationMode applicationMode)
        {
            // Fields are assigned directly, so no change notifications fire while the key is
            // built. A null version or mode is accepted here.
            this.applicationMode = applicationMode;
            this.assayProfileVersion = assayProfileVersion;
            this.assayProfileName = assayProfileName;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the name of the assay profile.
        /// </summary>
        /// <value>The name of the assay profile.</value>
        public string AssayProfileName
        {
            get
            {
                return assayProfileName;
            }

            set
            {
                if (assayProfileName != value)
                {
                    assayProfileName = value;
                    OnPropertyChanged("AssayProfileName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the assay profile version.
        /// </summary>
        /// <value>The assay profile version.</value>
        public RalsatraVersion AssayProfileVersion
        {
            get
            {
                return assayProfileVersion;
            }

            set
            {
                // This comparison uses RalsatraVersion's != operator, if it defines one; otherwise
                // versions are compared by reference.
                if (assayProfileVersion != value)
                {
                    assayProfileVersion = value;
                    OnPropertyChanged("AssayProfileVersion");
                }
            }
        }

        /// <summary>
        /// Gets or sets the application mode.
        /// </summary>
        /// <value>The application mode.</value>
        public ApplicationMode ApplicationMode
        {
            get
            {
                return applicationMode;
            }

            set
            {
                if (applicationMode != value)
                {
                    applicationMode = value;
                    OnPropertyChanged("ApplicationMode");
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create new acquisition setup with all the same values as this object. This new 
        /// object is a deep clone of this object.
        /// </summary>
        /// <returns>new deep cloned acquisition setup.</returns>
        public AssayProfileKey DeepClone()
        {
            // The key takes part in equality and hashing, so a clone compares equal to the
            // original as long as the three fields match.
            return (AssayProfileKey)Clone();
        }

        /// <summary>
        /// Create new acquisition setup with all the same values as this object. This new 
        /// object is a deep clone of this object. But repository specific information 
        /// like version, lock and unique id are not copied.
        /// </summary>
        /// <returns>new deep cloned acquisition setup.</returns>
        public AssayProfileKey DeepCloneWithoutPersistenceInformation()
        {
            // The persistence information is dropped, but the name, version and mode are kept, so
            // the result still compares equal to the original.
            return (AssayProfileKey)CloneWithoutPersistenceInformation();
        }

        /// <summary>
        /// Returns a string representation of the object
        /// </summary>
        /// <returns>String representing the object.</returns> 
        public override string ToString()
        {
            // Invariant culture keeps the text the same on every machine. A null ApplicationMode
            // or AssayProfileVersion throws NullReferenceException here.
            return StringFormatter.Format(CultureInfo.InvariantCulture, Resources.Messages.AcquisitionSetupKeyFormat, AssayProfileName, ApplicationMode.Name, AssayProfileVersion.ToString());
        }

        /// <summary>
        /// Serves as a hash function for a particular type, suitable for 
        /// use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // Version and mode are mixed in only when both are set; otherwise the hash falls back
            // to the name alone. That stays consistent with Equals, since equal keys take the same
            // branch.
            if (AssayProfileVersion != null && ApplicationMode != null)
            {
                // A null AssayProfileName throws NullReferenceException here and in the fallback
                // below.
                return AssayProfileName.GetHashCode() ^ AssayProfileVersion.GetHashCode() ^ ApplicationMode.GetHashCode();
            }

            // Keys that have the same name but lack a version or mode share this hash, which is
            // allowed because Equals still tells them apart.
            return AssayProfileName.GetHashCode();
        }

        /// <summary>
        /// Determines whether two Object instances are the same type and value.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>
        /// true if <paramref name="obj"/> is the same type and value as this object; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Any non-key object, or a null cast, yields false rather than throwing.
            var other = obj as AssayProfileKey;

            return other != null && Equals(other);
        }

        /// <summary>
        /// Determines whether two <see cref="AssayProfileKey" /> instances are the same type and value.
        /// </summary>
        /// <param name="otherAssayProfileKey">The other assay profile key.</param>
        /// <returns>
        /// true if <paramref name="otherAssayProfileKey" /> is the same type and value as this object; otherwise, false.
        /// </returns>
        public bool Equals(AssayProfileKey otherAssayProfileKey)
        {
            if (otherAssayProfileKey == null)
            {
                return false;
            }

            // Each field is compared with its own == operator, so the name is compared ordinally
            // and case-sensitively. The key's hash must change whenever this comparison changes.
            return
                AssayProfileName == otherAssayProfileKey.AssayProfileName &&
                AssayProfileVersion == otherAssayProfileKey.AssayProfileVersion &&
                ApplicationMode == otherAssayProfileKey.ApplicationMode;
        }
        #endregion

        #region Operators
        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="leftAssayProfileKey">The left assay profile key.</param>
        /// <param name="rightAssayProfileKey">The right assay profile key.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator ==(AssayProfileKey leftAssayProfileKey, AssayProfileKey rightAssayProfileKey)
        {
            // Same reference, including both null, is equal. Without this check, comparing two
            // null keys would reach Equals on null.
            if (ReferenceEquals(leftAssayProfileKey, rightAssayProfileKey))
            {
                return true;
            }

            // Exactly one side is null here, so the keys cannot be equal.
            if (ReferenceEquals(leftAssayProfileKey, null) || ReferenceEquals(rightAssayProfileKey, null))
            {
                return false;
            }

            return leftAssayProfileKey.Equals(rightAssayProfileKey);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="leftAssayProfileKey">The left assay profile key.</param>
        /// <param name="rightAssayProfileKey">The right assay profile key.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator !=(AssayProfileKey leftAssayProfileKey, AssayProfileKey rightAssayProfileKey)
        {
            // Defined in terms of == so the two operators can never disagree.
            return !(leftAssayProfileKey == rightAssayProfileKey);
        }
        #endregion
    }
}
