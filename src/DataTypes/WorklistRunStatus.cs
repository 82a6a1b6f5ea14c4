using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// This enumeration defines the possible statuses of a workflow.
    /// </summary>
    public enum WorklistRunStatus
    {
        /// <summary>
        /// No run status exists.
        /// </summary>
        [EnumDisplayName("Enum_WorklistStatus_None", typeof(Resources.Messages))]
        None,

        /// <summary>
        /// The WORKLIST is unprocessed.
        /// </summary>
        [EnumDisplayName("Enum_WorklistStatus_Unprocessed", typeof(Resources.Messages))]
        Unprocessed,
        
        /// <summary>
        /// The WORKLIST is processed.
        /// </summary>
        [EnumDisplayName("Enum_WorklistStatus_Processed", typeof(Resources.Messages))]
        Processed
    }
}
