using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// This enumeration defines the possible workflow types of an assay.
    /// </summary>
    public enum WorkflowType
    {
        /// <summary>
        /// A workflow manual exists.
        /// </summary>
        ManualOnly,

        /// <summary>
        /// A workflow automated exists.
        /// </summary>
        AutomatedOnly,
        
        /// <summary>
        /// A workflow manual and automated exists.
        /// </summary>
        ManualAndAutomated
    }
}
