using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// This enumeration defines the standard units.
    /// </summary>
    public enum Units
    {
        /// <summary>
        /// No status exists.
        /// </summary>
        [EnumDisplayName("ResultsTable_ConcentrationUnit_Invalid_lbl", typeof(Resources.Messages))]
        None,
        
        /// <summary>
        ///  Default Unit
        /// </summary>
        [EnumDisplayName("ResultsTable_Result_DefaultUnit_lbl", typeof(Resources.Messages))]
        DefaultUnit
    }
}
