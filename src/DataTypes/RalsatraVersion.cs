/*
 * Represents a three-part version number with an optional fourth revision part, parsed from dotted
 * text and compared by value. Parse checks the text step by step, then builds an instance through
 * the notifying setters. Equality, hashing, ordering and ToString read only major, minor and
 * maintenance, so the revision is carried along without affecting comparisons or display. The
 * ordering operators build on operator < and operator ==, so changing either changes them all.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;
using Ralsatra.ApplicationFramework.Foundation;
using Ralsatra.ApplicationFramework.Foundation.CustomAttributes;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ident.ObjectModel.Resources;

namespace Ident.ObjectModel.DataTypes {
    [Serializable]
    public class RalsatraVersion : ObjectModelBase {
        #region Fields

        private Int32 majorVersion;
        private Int32 minorVersion;
        private Int32 maintenanceVersion;
        private Int32 revision;

        #endregion

        #region Constructor

        public RalsatraVersion() {}

        #endregion

        #region Properties

        public virtual Int32 MajorVersion {
            get { return this.majorVersion; }
            set {
                if (this.majorVersion != value) {
                    this.majorVersion = value;
                    this.OnPropertyChanged("MajorVersion");
                }
            }
        }

        public virtual Int32 MinorVersion {
            get { return this.minorVersion; }
            set {
                if (this.minorVersion != value) {
                    this.minorVersion = value;
                    this.OnPropertyChanged("MinorVersion");
                }
            }
        }

        public virtual Int32 MaintenanceVersion {
            get { return this.maintenanceVersion; }
            set {
                if (this.maintenanceVersion != value) {
                    this.maintenanceVersion = value;
                    this.OnPropertyChanged("MaintenanceVersion");
                }
            }
        }

        [NotPersisted]
        [XmlIgnore]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Int32 Revision {
            get { return this.revision; }
            set {
                if (this.revision != value) {
                    this.revision = value;
                    this.OnPropertyChanged("Revision");
                }
            }
        }

        #endregion

        #region Class Methods

        public static RalsatraVersion Parse(string version) {
            if(String.IsNullOrWhiteSpace(version))
                throw new ArgumentException("Version string is null or empty.", "version");

            if(!System.Text.RegularExpressions.Regex.Match(version, @"[\d.]+").Success)
                throw new ArgumentException("Version string contains invalid characters.", "version");

            // "1.2" has two parts and "1.2.3.4.5" has five, so both fail here. An empty segment,
            // as in "1..2.3", passes this count and is rejected by the next check.
            var split = version.Split('.');
            if(split.Length < 3 || split.Length > 4)
                throw new ArgumentException("Unexpected number of version digits.", "version");

            int notUsed;
            // Every part is checked before any is converted, so a bad last part leaves no
            // half-built object. Integer style allows a leading sign and surrounding whitespace,
            // so "-1.0.0" parses with major -1. A part beyond the Int32 range fails TryParse and
            // throws.
            if(!split.All(e => Int32.TryParse(e, NumberStyles.Integer, CultureInfo.InvariantCulture, out notUsed)))
                throw new ArgumentException("Could not convert version digits to Int32.", "version");

            var ralsatraVersion = new RalsatraVersion {
                MajorVersion = Int32.Parse(split[0], NumberStyles.Integer, CultureInfo.InvariantCulture),
                MinorVersion = Int32.Parse(split[1], NumberStyles.Integer, CultureInfo.InvariantCulture),
                MaintenanceVersion = Int32.Parse(split[2], NumberStyles.Integer, CultureInfo.InvariantCulture),
                Revision = 0
            };

            // Revision is overwritten only when a fourth part exists; otherwise the explicit 0 set
            // above stands.
            if(split.Length == 4)
                ralsatraVersion.Revision = Int32.Parse(split[3], NumberStyles.Integer, CultureInfo.InvariantCulture);
            return ralsatraVersion;
        }

        public new RalsatraVersion DeepClone() {
            return (RalsatraVersion)this.Clone();
        }

        public new RalsatraVersion DeepCloneWithoutPersistenceInformation() {
            return (RalsatraVersion)this.CloneWithoutPersistenceInformation();
        }

        #endregion

        #region Comparision

        /// <summary>
        /// This is the single value-equality rule behind both Equals overloads and operator ==. It
        /// ignores Revision, and GetHashCode mirrors the same three fields.
        /// </summary>
        private static bool ArePropertiesValuesEqual(RalsatraVersion versionA, RalsatraVersion versionB) {
            bool areEqual = versionA.MajorVersion == versionB.MajorVersion &&
                            versionA.MinorVersion == versionB.MinorVersion &&
                            versionA.MaintenanceVersion == versionB.MaintenanceVersion;

            return areEqual;
        }

        public override bool Equals(object obj) {
            if(obj == null)
                return false;

            var ralsatraVersion = obj as RalsatraVersion;
            if(ralsatraVersion == null)
                return false;

            return ArePropertiesValuesEqual(this, ralsatraVersion);
        }

        public bool Equals(RalsatraVersion otherRalsatraVersion) {
            if(otherRalsatraVersion == null)
                return false;

            return ArePropertiesValuesEqual(this, otherRalsatraVersion);
        }

        /// <summary>
        /// Two nulls give true through ReferenceEquals, and exactly one null gives false. The casts
        /// to object keep the null checks from calling this operator recursively.
        /// </summary>
        public static bool operator ==(RalsatraVersion leftRalsatraVersion, RalsatraVersion rightRalsatraVersion) {
            if(ReferenceEquals(leftRalsatraVersion, rightRalsatraVersion))
                return true;

            if(((object)leftRalsatraVersion == null) || ((object)rightRalsatraVersion == null))
                return false;

            return ArePropertiesValuesEqual(leftRalsatraVersion, rightRalsatraVersion);
        }

        public static bool operator !=(RalsatraVersion leftRalsatraVersion, RalsatraVersion rightRalsatraVersion) {
            return !(leftRalsatraVersion == rightRalsatraVersion);
        }

        /// <summary>
        /// Compares major, then minor, then maintenance, stopping at the first difference. For
        /// example, 1.9.5 &lt; 1.10.0 is true because minor 9 &lt; 10 decides before maintenance is
        /// read. Equal versions give false. Neither operand is null-checked, so a null on either
        /// side throws NullReferenceException.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225", Justification = "MA: The operator is needed for comparison algorithms.")]
        public static bool operator <(RalsatraVersion leftRalsatraVersion, RalsatraVersion rightRalsatraVersion) {
            if(leftRalsatraVersion.MajorVersion < rightRalsatraVersion.MajorVersion)
                return true;

            if(leftRalsatraVersion.MajorVersion > rightRalsatraVersion.MajorVersion)
                return false;

            if(leftRalsatraVersion.MinorVersion < rightRalsatraVersion.MinorVersion)
                return true;

            if(leftRalsatraVersion.MinorVersion > rightRalsatraVersion.MinorVersion)
                return false;

            if(leftRalsatraVersion.MaintenanceVersion < rightRalsatraVersion.MaintenanceVersion)
                return true;

            return false;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225", Justification = "MA: The operator is needed for comparison algorithms.")]
        public static bool operator <=(RalsatraVersion leftRalsatraVersion, RalsatraVersion rightRalsatraVersion) {
            return leftRalsatraVersion < rightRalsatraVersion || leftRalsatraVersion == rightRalsatraVersion;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225", Justification = "MA: The operator is needed for comparison algorithms.")]
        public static bool operator >(RalsatraVersion leftRalsatraVersion, RalsatraVersion rightRalsatraVersion) {
            // Derived as neither less nor equal, so it stays consistent with < and ==. Like <, it
            // needs non-null operands.
            return !(leftRalsatraVersion < rightRalsatraVersion) && !(leftRalsatraVersion == rightRalsatraVersion);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225", Justification = "MA: The operator is needed for comparison algorithms.")]
        public static bool operator >=(RalsatraVersion leftRalsatraVersion, RalsatraVersion rightRalsatraVersion) {
            return leftRalsatraVersion > rightRalsatraVersion || leftRalsatraVersion == rightRalsatraVersion;
        }

        /// <summary>
        /// Combines the same three fields that equality uses, so equal versions hash alike.
        /// Unchecked lets the multiply-and-add wrap on overflow instead of throwing. The fields are
        /// mutable, so changing one while the instance sits in a hashed collection changes its
        /// hash.
        /// </summary>
        public override int GetHashCode() {
            unchecked {
                var hash = 17;
                hash = (hash * 23) + this.MajorVersion.GetHashCode();
                hash = (hash * 23) + this.MinorVersion.GetHashCode();
                hash = (hash * 23) + this.MaintenanceVersion.GetHashCode();
                return hash;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Writes only the first three parts, with the separator taken from the Labels resource
        /// rather than a literal dot. The text feeds back into Parse only when that resource is a
        /// dot, and the revision is lost either way.
        /// </summary>
        public override string ToString() {
            return this.majorVersion + Labels.RalsatraVersion_VersionNumberSeparator +
                this.minorVersion + Labels.RalsatraVersion_VersionNumberSeparator +
                this.maintenanceVersion;
        }

        #endregion
    }
}
