/*
 * Approval outcome, with each member labelled through a resource key in Messages.
 */
using Ralsatra.ApplicationFramework.Internationalization;
using Ident.ObjectModel.Resources;

namespace Ident.ObjectModel.DataTypes
{
	public enum ApprovalStatus : int
	{
        [EnumDisplayName("ApprovalStatus_None", typeof(Messages))]
        None = 0,

		[EnumDisplayName("ApprovalStatus_Accepted", typeof(Messages))]
		Accepted = 1,

		[EnumDisplayName("ApprovalStatus_Rejected", typeof(Messages))]
		Rejected = 2,

		/// <summary>
		/// AutoApproved is labelled by the ApprovedAutomatically key, not by a key that matches its
		/// member name.
		/// </summary>
		[EnumDisplayName("ApprovalStatus_ApprovedAutomatically", typeof(Messages))]
		AutoApproved = 3
	}
}
