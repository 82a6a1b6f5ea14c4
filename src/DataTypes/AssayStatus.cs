/*
 * Assay outcome states, with display labels drawn from Messages keys.
 */
using Ralsatra.ApplicationFramework.Internationalization;
using Ident.ObjectModel.Resources;

namespace Ident.ObjectModel.DataTypes
{
	public enum AssayStatus : int
	{
		/// <summary>
		/// None has no display attribute, unlike the other five members, so no label resource is
		/// attached to it.
		/// </summary>
		None = 0,

		[EnumDisplayName("AssayStatus_Successful", typeof(Messages))]
		Successful = 1,

		[EnumDisplayName("AssayStatus_Failed", typeof(Messages))]
		Failed = 2,

		[EnumDisplayName("AssayStatus_EnforcedToSuccessful", typeof(Messages))]
		EnforcedToSuccessful = 3,

        [EnumDisplayName("AssayStatus_Pending", typeof(Messages))]
        Pending = 4,

        [EnumDisplayName("AssayStatus_Imported", typeof(Messages))]
        Imported = 5,
	}
}
