using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// This enumeration defines the types of Sources.
    /// </summary>
    public enum Sources
    {
        /// <summary>
        /// No status exists.
        /// </summary>
        [EnumDisplayName("ResultsTable_ConcentrationUnit_Invalid_lbl", typeof(Resources.Messages))]
        None,

        /// <summary>
        /// The Sample was found.
        /// </summary>
        [EnumDisplayName("ResultsTable_Result_Sample_lbl", typeof(Resources.Messages))]
        SampleSource,

        /// <summary>
        /// The Eluate was found.
        /// </summary>
        [EnumDisplayName("ResultsTable_Result_Eluate_lbl", typeof(Resources.Messages))]
        EluateSource
    }
}
