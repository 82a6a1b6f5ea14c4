using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// This enumeration defines the possible types of a target.
    /// </summary>
    public enum TargetType
    {
        /// <summary>
        /// No target type exists.
        /// </summary>
        [EnumDisplayName("Enum_TargetType_None_ctl", typeof(Resources.Messages))]
        None,

        /// <summary>
        /// The target type is Internal Control.
        /// </summary>
        [EnumDisplayName("Enum_TargetType_InternalControl_ctl", typeof(Resources.Messages))]
        InternalControl,

        /// <summary>
        /// The target type is qualitative.
        /// </summary>
        [EnumDisplayName("Enum_TargetType_Qualitative_ctl", typeof(Resources.Messages))]
        Qualitative,

        /// <summary>
        /// The target type is quantitative.
        /// </summary>
        [EnumDisplayName("Enum_TargetType_Quantitative_ctl", typeof(Resources.Messages))]
        Quantitative
    }
}
