/*
 * Experiment run states, each with a Messages label.
 */
using Ralsatra.ApplicationFramework.Internationalization;
using Ident.ObjectModel.Resources;


namespace Ident.ObjectModel.DataTypes
{
	public enum ExperimentStatus : int
	{		        
        /// <summary>
        /// Values are implicit, running from Initialized at 0 to RunFailed at 3, so inserting a
        /// member shifts every later number.
        /// </summary>
        [EnumDisplayName("ExperimentStatus_Initialized", typeof(Messages))]
		Initialized,

		[EnumDisplayName("ExperimentStatus_Aborted", typeof(Messages))]
		RunAborted,

		[EnumDisplayName("ExperimentStatus_RunSuccessful", typeof(Messages))]
		RunSuccessful,

        [EnumDisplayName("ExperimentStatus_RunFailed", typeof(Messages))]
        RunFailed
	}
}
