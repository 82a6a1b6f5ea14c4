/*
 * Control types with full-name and acronym keys in Messages, numbered independently of
 * ControlType.
 */
using Ralsatra.ApplicationFramework.Internationalization;
using Ident.ObjectModel.Resources;

namespace Ident.ObjectModel.DataTypes
{
	public enum RexControlType : int
	{
        /// <summary>
        /// Default value for this enum 
        /// </summary>
        [EnumDisplayName("Enum_RexControlType_None_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_RexControlType_Acronym_None_ctl")]
		None = 0,

		/// <summary>
		/// QuantificationStandard is 1 and NoControl is 2, the reverse of ControlType. The value 4
		/// is unused because PositiveControl is 5, so casting the int 4 gives a value that
		/// Enum.IsDefined rejects.
		/// </summary>
		[EnumDisplayName("Enum_RexControlType_QuantificationStandard_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_RexControlType_Acronym_QuantificationStandard_ctl")]
        QuantificationStandard = 1,

        [EnumDisplayName("Enum_RexControlType_NoControl_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_RexControlType_Acronym_NoControl_ctl")]
        NoControl = 2,

        [EnumDisplayName("Enum_RexControlType_NonTemplateControl_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_RexControlType_Acronym_NonTemplateControl_ctl")]
        NonTemplateControl = 3,

        [EnumDisplayName("Enum_RexControlType_PositiveControl_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_RexControlType_Acronym_PositiveControl_ctl")]
        PositiveControl = 5,

        /// <summary>
        /// There is a single NegativeControl here, where ControlType has separate extraction and
        /// full-process negatives, and its keys use the ControlNegative wording.
        /// </summary>
        [EnumDisplayName("Enum_RexControlType_ControlNegative_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_RexControlType_Acronym_ControlNegative_ctl")]
        NegativeControl = 6,

        [EnumDisplayName("Enum_RexControlType_Calibrator_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_RexControlType_Acronym_Calibrator_ctl")]
        Calibrator = 7,
	}
}
