/*
 * Release extent of an assay, from none to fully, with each member labelled through a Messages
 * key.
 */
using Ralsatra.ApplicationFramework.Internationalization;
using Ident.ObjectModel.Resources;


namespace Ident.ObjectModel.DataTypes
{
	public enum AssayReleaseStatus : int
	{
        /// <summary>
        /// None (0) is the unset default, kept apart from NoneReleased (1), which means nothing has
        /// been released.
        /// </summary>
        [EnumDisplayName("AssayReleaseStatus_None", typeof(Messages))]
        None = 0,

        [EnumDisplayName("AssayReleaseStatus_NoneReleased", typeof(Messages))]
        NoneReleased = 1,

		[EnumDisplayName("AssayReleaseStatus_PartiallyReleased", typeof(Messages))]
		PartiallyReleased = 2,

		[EnumDisplayName("AssayReleaseStatus_FullyReleased", typeof(Messages))]
		FullyReleased = 3
	}
}
