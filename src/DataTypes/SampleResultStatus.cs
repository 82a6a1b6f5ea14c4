using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// This enumeration defines the possible statuses of a sample result.
    /// </summary>
    public enum SampleResultStatus
    {
        /// <summary>
        /// No status exists.
        /// </summary>
        None,

        /// <summary>
        /// The sample result is valid.
        /// </summary>
        Valid,
        
        /// <summary>
        /// The sample result is invalid.
        /// </summary>
        Invalid
    }
}
