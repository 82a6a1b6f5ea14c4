/*
 * Export formats for experiments, each with a Messages label key.
 */
using Ralsatra.ApplicationFramework.Internationalization;
using Ident.ObjectModel.Resources;

namespace Ident.ObjectModel.DataTypes
{
	/// <summary>
	/// 0 Rex
	/// 1 AllRex
	/// 2 RGAM
	/// 3 AllRGAM
	/// 4 ZipArchive
	/// 5 AllZipArchive
	/// </summary>
	public enum ExperimentExportType : int
	{
		/// <summary>
		/// Members come in pairs, with the single form at an even value and its All counterpart at
		/// the next odd value, such as RGAM 2 and AllRGAMFile 3. Integer division by 2 therefore
		/// gives the pair index.
		/// </summary>
		[EnumDisplayName("Enum_ExperimentExportType_Rex_lbl", typeof(Messages))]
		Rex = 0,

		[EnumDisplayName("Enum_ExperimentExportType_AllRexfile_lbl", typeof(Messages))]
		AllRexFile = 1,	

		[EnumDisplayName("Enum_ExperimentExportType_RGAM_lbl", typeof(Messages))]
		RGAM = 2,

		[EnumDisplayName("Enum_ExperimentExportType_AllRGAMfile_lbl", typeof(Messages))]
		AllRGAMFile = 3,

		[EnumDisplayName("Enum_ExperimentExportType_ZipArchive_lbl", typeof(Messages))]
		ZipArchive = 4,

        [EnumDisplayName("Enum_ExperimentExportType_AllZipArchive_lbl", typeof(Messages))]
        AllZipArchive = 5
	}
}
