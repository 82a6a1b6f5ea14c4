using Ralsatra.ApplicationFramework.Internationalization;
using System.Diagnostics.CodeAnalysis;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// This enumeration defines the possible release statuses of an assay run.
    /// </summary>
    public enum RunReleaseStatus
    {
        /// <summary>
        /// No status exists.
        /// </summary>
        None,

        /// <summary>
        /// The assay run is unreleased.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Un", Justification="ABC:Renaming would cause to incompatibilities with Ident 1.0")]
        [SuppressMessage("Microsoft.Naming", "CA1702:IdentifiersShouldBeSpelledCorrectly", MessageId = "UnReleased", Justification = "ABC:Renaming would cause to incompatibilities with Ident 1.0")]
        UnReleased,

        /// <summary>
        /// The release status of an assay run is automatically set.
        /// </summary>
        AutomaticallyReleased,

        /// <summary>
        /// The release status of an assay run is set manually by a qualified user.
        /// </summary>
        ManuallyReleased,

        /// <summary>
        /// The release status of an assay run is set manually by a qualified user with electronic signature.
        /// </summary>
        ManuallyReleasedWithSignature
    }
}
