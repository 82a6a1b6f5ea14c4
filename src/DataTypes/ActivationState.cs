/*
 * Activation state, where Inactive is zero and so the default value.
 */
using System.ComponentModel.DataAnnotations;


namespace Ident.ObjectModel.DataTypes
{
	public enum ActivationState : int
	{
		Inactive = 0,
		Active = 1,
		Expired = 2,
	}
}
