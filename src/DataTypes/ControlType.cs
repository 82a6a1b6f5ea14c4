/*
 * Kinds of control a sample can be: none, no control, quantification standard, non-template,
 * positive, extraction and full-process controls, calibrator and cut-off control. Each member
 * carries one Messages key for its full name and a second key, AcronymTranslationResourceName, for
 * its short form.
 */
using Ralsatra.ApplicationFramework.Internationalization;
using Ident.ObjectModel.Resources;


namespace Ident.ObjectModel.DataTypes
{
    public enum ControlType : int
    {
        /// <summary>
        /// None (0) is the unset default and is distinct from NoControl (1), which marks an
        /// explicit choice of no control.
        /// </summary>
        [EnumDisplayName("Enum_ControlType_None_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_None_ctl")]
        None = 0,

        [EnumDisplayName("Enum_ControlType_NoControl_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_NoControl_ctl")]
        NoControl = 1,

		/// <summary>
		/// Numbering differs from RexControlType, and a direct cast between the two maps by number.
		/// ControlType.QuantificationStandard (2) becomes RexControlType.NoControl, and
		/// PositiveControl (4) matches no Rex member at all.
		/// </summary>
		[EnumDisplayName("Enum_ControlType_QuantificationStandard_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_QuantificationStandard_ctl")]
    		QuantificationStandard = 2,

        [EnumDisplayName("Enum_ControlType_NonTemplateControl_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_NonTemplateControl_ctl")]
		    NonTemplateControl = 3,

        [EnumDisplayName("Enum_ControlType_PositiveControl_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_PositiveControl_ctl")]
        PositiveControl = 4,

        /// <summary>
        /// Extraction and full-process controls come as positive/negative pairs at 5-6 and 7-8,
        /// positive first.
        /// </summary>
        [EnumDisplayName("Enum_ControlType_ExtractionControlPositive_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_ExtractionControlPositive_ctl")]
        PositiveExtractionControl = 5,

        [EnumDisplayName("Enum_ControlType_ExtractionControlNegative_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_ExtractionControlNegative_ctl")]
        NegativeExtractionControl = 6,

        [EnumDisplayName("Enum_ControlType_FullProcessControlPositive_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_FullProcessControlPositive_ctl")]
        PositiveFullProcessControl = 7,

        [EnumDisplayName("Enum_ControlType_FullProcessControlNegative_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_FullProcessControlNegative_ctl")]
        NegativeFullProcessControl = 8,

        [EnumDisplayName("Enum_ControlType_Calibrator_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_Calibrator_ctl")]
        Calibrator = 9,

        [EnumDisplayName("Enum_ControlType_CutOffControl_ctl", typeof(Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_CutOffControl_ctl")]
        CutOffControl = 10,
    }
}
