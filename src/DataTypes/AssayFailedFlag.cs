/*
 * Single reason an assay failed or is still pending, with display labels from Messages. None
 * carries no label attribute.
 */
using System.Diagnostics.CodeAnalysis;
using Ralsatra.ApplicationFramework.Internationalization;
using Ident.ObjectModel.Resources;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// The type has no Flags attribute and its values run from 1 to 6, so they cannot be combined:
    /// RunFailed | RunStopped gives 3, which is AnalysisFailed.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Flag", Justification = "XY: Flag is fine in the Ident terminology.")]
    public enum AssayFailedFlag : int
    {
        None = 0,

        [EnumDisplayName("AssayFailedFlags_RunFailed", typeof(Messages))]
        RunFailed = 1,

        [EnumDisplayName("AssayFailedFlags_RunStopped", typeof(Messages))]
        RunStopped = 2,

        [EnumDisplayName("AssayFailedFlags_AnalysisFailed", typeof(Messages))]
        AnalysisFailed = 3,

        [EnumDisplayName("AssayFailedFlags_AssayInvalid", typeof(Messages))]
        AssayInvalid = 4,

        [EnumDisplayName("AssayFailedFlags_TooLongPendingAssay", typeof(Messages))]
        NotAnalyzedInTime = 5,

        [EnumDisplayName("AssayFailedFlags_AssayPending", typeof(Messages))]
        AnalysisPending = 6,
    }
}
