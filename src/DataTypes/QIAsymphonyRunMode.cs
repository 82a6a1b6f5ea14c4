/*
 * Run modes with Messages labels, where Closed is 0 and so the default.
 */
using Ralsatra.ApplicationFramework.Internationalization;
using Ident.ObjectModel.Resources;

namespace Ident.ObjectModel.DataTypes
{
	public enum QIAsymphonyRunMode : int
	{
		/// <summary>
		/// Closed uses an Enum_-prefixed key, while the other two keys lack that prefix.
		/// </summary>
		[EnumDisplayName("Enum_QIAsymphonyRunMode_Closed_ctl", typeof(Messages)) ]
		Closed = 0,

		[EnumDisplayName("QIAsymphonyRunMode_Independent_ctl", typeof(Messages))]
		Independent = 1,

		[EnumDisplayName("QIAsymphonyRunMode_Integrated_ctl", typeof(Messages))]
		Integrated = 2
	}
}
