using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// This enumeration defines the possible units of a target.
    /// </summary>
    public enum TargetUnit
    {
        /// <summary>
        /// No target unit exists.
        /// </summary>
        [EnumDisplayName("Enum_TargetUnit_None_ctl", typeof(Resources.Messages))]
        None,

        /// <summary>
        /// The target unit is Percentage.
        /// </summary>
        [EnumDisplayName("Enum_TargetUnit_Percentage_ctl", typeof(Resources.Messages))]
        Percent,

        /// <summary>
        /// The target unit is International units per milliliter.
        /// </summary>
        [EnumDisplayName("Enum_TargetUnit_InternationalUnitsPerMilliliter_ctl", typeof(Resources.Messages))]
        InternationalUnitsPerMilliliter,

        /// <summary>
        /// The target unit is International units per microliter.
        /// </summary>
        [EnumDisplayName("Enum_TargetUnit_InternationalUnitsPerMicroliter_ctl", typeof(Resources.Messages))]
        InternationalUnitsPerMicroliter,

        /// <summary>
        /// The target unit is copies per reaction.
        /// </summary>
        [EnumDisplayName("Enum_TargetUnit_CopiesPerReaction_ctl", typeof(Resources.Messages))]
        CopiesPerReaction,

        /// <summary>
        /// The target unit is copies per milliliter.
        /// </summary>
        [EnumDisplayName("Enum_TargetUnit_CopiesPerMilliliter_ctl", typeof(Resources.Messages))]
        CopiesPerMilliliter,

        /// <summary>
        /// The target unit is copies per microliter.
        /// </summary>
        [EnumDisplayName("Enum_TargetUnit_CopiesPerMicroliter_ctl", typeof(Resources.Messages))]
        CopiesPerMicroliter,

        /// <summary>
        /// The target unit is milligrams per milliliter.
        /// </summary>
        [EnumDisplayName("Enum_TargetUnit_MilligramsPerMilliliter_ctl", typeof(Resources.Messages))]
        MilligramsPerMilliliter,

        /// <summary>
        /// The target unit is micrograms per microliter.
        /// </summary>
        [EnumDisplayName("Enum_TargetUnit_MicrogramsPerMicroliter_ctl", typeof(Resources.Messages))]
        MicrogramsPerMicroliter,

        /// <summary>
        /// The target unit is nanograms per microliter.
        /// </summary>
        [EnumDisplayName("Enum_TargetUnit_NanogramsPerMicroliter_ctl", typeof(Resources.Messages))]
        NanogramsPerMicroliter,

        /// <summary>
        /// The target unit is picograms per microliter.
        /// </summary>
        [EnumDisplayName("Enum_TargetUnit_PicogramsPerMicroliter_ctl", typeof(Resources.Messages))]
        PicogramsPerMicroliter,

        /// <summary>
        /// The target unit is nanograms per reaction.
        /// </summary>
        [EnumDisplayName("Enum_TargetUnit_NanogramsPerReaction_ctl", typeof(Resources.Messages))]
        NanogramsPerReaction,

        /// <summary>
        /// The target unit is percent of mutation.
        /// </summary>
        [EnumDisplayName("Enum_TargetUnit_PercentOfMutation", typeof(Resources.Messages))]
        PercentOfMutation,

        /// <summary>
        /// The target unit is fold change.
        /// </summary>
        [EnumDisplayName("Enum_TargetUnit_FoldChange", typeof(Resources.Messages))]
        FoldChange
    }
}
