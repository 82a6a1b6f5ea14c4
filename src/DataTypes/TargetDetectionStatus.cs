using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// This enumeration defines the result of a target.
    /// </summary>
    public enum TargetDetectionStatus
    {
        /// <summary>
        /// No detection status exists.
        /// </summary>
        None,

        /// <summary>
        /// The target was detected.
        /// </summary>
        TargetDetected,
        
        /// <summary>
        /// The target was not detected.
        /// </summary>
        TargetNotDetected
    }
}
