using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// This enumeration defines the possible release statuses of a sample.
    /// </summary>
    public enum SampleReleaseStatus
    {
        /// <summary>
        /// No status exists.
        /// </summary>
        None,

        /// <summary>
        /// The sample is not released.
        /// </summary>
        NotReleased,

        /// <summary>
        /// The sample is released without signature.
        /// </summary>
        ReleasedWithoutSignature,

        /// <summary>
        /// The sample is released with signature.
        /// </summary>
        ReleasedWithSignature
    }
}
