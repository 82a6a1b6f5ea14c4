using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// This enumeration defines the possible values for the mode of the results page.
    /// </summary>
    public enum TestResultsMode
    {
        /// <summary>
        /// No status exists.
        /// </summary>
        None,

        /// <summary>
        /// This value indicates a sample result.
        /// </summary>
        SampleResult,
        
        /// <summary>
        /// This value indicates a target result.
        /// </summary>
        TargetResult,
        
        /// <summary>
        /// This value indicates a sample and target result
        /// </summary>
        SampleAndTargetResult
     }
 }
