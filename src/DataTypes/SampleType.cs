using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// This enumeration defines the possible types of a sample.
    /// </summary>
    public enum SampleType
    {
        /// <summary>
        /// No sample type exists.
        /// </summary>
        [EnumDisplayName("Enum_SampleType_None_ctl", typeof(Resources.Messages))]
        None,

        /// <summary>
        /// The sample type is Test.
        /// </summary>
        [EnumDisplayName("Enum_SampleType_Test_ctl", typeof(Resources.Messages))]
        Test,
        
        /// <summary>
        /// The sample type is Control.
        /// </summary>
        [EnumDisplayName("Enum_SampleType_Control_ctl", typeof(Resources.Messages))]
        Control,
        
        /// <summary>
        /// The sample type is Empty.
        /// </summary>
        [EnumDisplayName("Enum_SampleType_Empty_ctl", typeof(Resources.Messages))]
        Empty
    }
}
