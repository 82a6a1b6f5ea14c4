using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// This enumeration defines the possible types of a WORKLIST.
    /// </summary>
    public enum WorklistSource
    {
        /// <summary>
        /// No workflow type exists.
        /// </summary>
        [EnumDisplayName("Enum_WorklistSource_None_ctl", typeof(Resources.Messages))]
        None,

        /// <summary>
        /// The WORKLIST is a manual worklist.
        /// </summary>
        [EnumDisplayName("Enum_WorklistSource_Manual_ctl", typeof(Resources.Messages))]
        Manual,
        
        /// <summary>
        /// The WORKLIST is a LIMS worklist.
        /// </summary>
        [EnumDisplayName("Enum_WorklistSource_Lims_ctl", typeof(Resources.Messages))]
        Lims,
        
        /// <summary>
        /// The WORKLIST is a QIAsymphony worklist.
        /// </summary>
        [EnumDisplayName("Enum_WorklistSource_QiaSymphony_ctl", typeof(Resources.Messages))]
        QIAsymphony
    }
}
