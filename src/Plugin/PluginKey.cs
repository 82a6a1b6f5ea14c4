using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Ident.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Foundation.CustomAttributes;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Security;

namespace Ident.ObjectModel.Plugin
{
    /// <summary>
    /// Main class, describing the key for a plugin.
    /// </summary>
    [Serializable]
    public class PluginKey : ObjectModelBase
    {
        /// <summary>
        /// Name, Version, FileVersion and ApplicationMode raise no change notification when set;
        /// only PublicToken does.
        /// </summary>
        private string name;

        private RalsatraVersion version;


        /// <summary>
        /// FileVersion is excluded from persistence, XML serialization and designer serialization,
        /// so it never round-trips and only holds a runtime value.
        /// </summary>
        private RalsatraVersion fileVersion;

        private ApplicationMode applicationMode;

        /// <summary>
        /// PublicToken takes no part in hashing or equality, so two keys that differ only in token
        /// compare as equal.
        /// </summary>
        private string publicToken;

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginKey"/> class.
        /// </summary>
        public PluginKey()
        {
        }

        /// <summary>
        /// Gets or sets the name, which has to be equal with the plugin name defined in the manifest file.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get => this.name;
            set
            {
                if (this.name != value)
                {
                    this.name = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the version, which has to be equal with the plugin version defined in the manifest file.
        /// </summary>
        /// <value>The version.</value>
        public RalsatraVersion Version
        {
            get => this.version;
            set
            {
                if (this.version != value)
                {
                    this.version = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the file version.
        /// </summary>
        /// <value>
        /// The file version.
        /// </value>
        [NotPersisted]
        [XmlIgnore]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RalsatraVersion FileVersion
        {
            get => this.fileVersion;
            set
            {
                if (this.fileVersion != value)
                {
                    this.fileVersion = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the application mode, which can be "release", "beta" or "admin".
        /// </summary>
        /// <value>The application mode.</value>
        public ApplicationMode ApplicationMode
        {
            get => this.applicationMode;
            set
            {
                if (this.applicationMode != value)
                {
                    this.applicationMode = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the public token.
        /// </summary>
        /// <value>The public token.</value>
        public string PublicToken
        {
            get => this.publicToken;
            set
            {
                if (this.publicToken != value)
                {
                    this.publicToken = value;

                    this.OnPropertyChanged("PublicToken");
                }
            }
        }


        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // Version and ApplicationMode count toward the hash only when both are set; if either
            // is null, the hash comes from Name alone.
            if (this.Version != null && this.ApplicationMode != null)
            {
                // The three hash codes are added in unchecked int arithmetic, so the sum may wrap
                // around without error.
                return this.Name.GetHashCode() + this.Version.GetHashCode() + this.ApplicationMode.GetHashCode();
            }

            return this.Name.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Null and objects of other types are never equal; keys compare name, version and mode.
            var other = obj as PluginKey;
            return other != null && this.Name == other.Name && this.Version == other.Version && this.ApplicationMode == other.ApplicationMode;
        }

        /// <summary>
        /// Overloaded operator == to allow the comparision of PluginKeys with each other.
        /// </summary>
        /// <param name="leftPluginKey">left Plugin Key</param>
        /// <param name="rightPluginKey">right Plugin Key</param>
        /// <returns>Returns a true if both IDs are the same otherwise a false is returned.</returns>
        public static bool operator ==(PluginKey leftPluginKey, PluginKey rightPluginKey)
        {
            // The same instance, or two nulls, count as equal before any comparison is done.
            if (ReferenceEquals(leftPluginKey, rightPluginKey))
                return true;

            // A null on exactly one side is never equal, and this check keeps Equals from
            // being called on null.
            if (ReferenceEquals(leftPluginKey, null))
                return false;
            if (ReferenceEquals(rightPluginKey, null))
                return false;

            // This uses the same comparison as Equals, so operator == and Equals always agree.
            return leftPluginKey.Equals(rightPluginKey);
        }

        /// <summary>
        /// Overloaded operator != to allow the comparision of PluginKeys with each other.
        /// </summary>
        /// <param name="leftPluginKey">left Plugin Key</param>
        /// <param name="rightPluginKey">right Plugin Key</param>
        /// <returns>
        /// Returns a true if both IDs are different otherwise a false is returned.
        /// </returns>
        public static bool operator !=(PluginKey leftPluginKey, PluginKey rightPluginKey)
        {
            return !(leftPluginKey == rightPluginKey);
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // This yields the form "Name Version ApplicationMode", with each part separated by a
            // single space; a part that is not set stays empty.
            return Name + " " + Version + " " + ApplicationMode;
        }
    }
}
