/*
 * Origin of a result concentration: sample, eluate or none.
 */
using Ralsatra.ApplicationFramework.Internationalization;
using Ident.ObjectModel.Resources;

namespace Ident.ObjectModel.DataTypes
{
	public enum ResultConcentrationSource : int
	{
		/// <summary>
		/// Implicit values are None 0, SampleSource 1 and EluateSource 2. None's label comes from
		/// the invalid-unit key.
		/// </summary>
		[EnumDisplayName("ResultsTable_ConcentrationUnit_Invalid_lbl", typeof(Messages))]
		None,

		[EnumDisplayName("ResultsTable_Result_Conc_Sample_lbl", typeof(Messages))]
		SampleSource,

		[EnumDisplayName("ResultsTable_Result_Conc_Eluate_lbl", typeof(Messages))]
		EluateSource
	}
}
