using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// This enumeration defines the types of upstream statuses.
    /// </summary>
    public enum UpstreamStatus
    {
        /// <summary>
        /// The state has not been set.
        /// </summary>
        [EnumDisplayName("UpstreamStatus_None", typeof(Resources.Messages))]
        None,

        /// <summary>
        /// The upstream module is valid.
        /// </summary>
        [EnumDisplayName("UpstreamStatus_Valid", typeof(Resources.Messages))]
        Valid,
        
        /// <summary>
        /// The upstream module is invalid.
        /// </summary>
        [EnumDisplayName("UpstreamStatus_Invalid", typeof(Resources.Messages))]
        Invalid,
        
        /// <summary>
        /// It is unclear whether the upstream module is invalid or valid.
        /// </summary>
        [EnumDisplayName("UpstreamStatus_Unclear", typeof(Resources.Messages))]
        Unclear
    }
}
