using System.ComponentModel.DataAnnotations;
using Ralsatra.ApplicationFramework.Internationalization;

using Ident.ObjectModel.Resources; 

namespace Ident.ObjectModel.AuditTrail
{
    /// <summary>
    /// Defines the logical structure how a changed value is allocated within the organization/software architecture.    
    /// </summary>
    public enum AuditTrailContext : int
    {
        /// <summary>
        /// Default.
        /// </summary>
        [EnumDisplayName("Enum_AuditTrailContext_None", typeof(Messages))]
        None = 0,
        /// <summary>
        /// Each context needs its own Enum_AuditTrailContext_ resource key in Messages for its
        /// display name.
        /// </summary>
        [EnumDisplayName("Enum_AuditTrailContext_Installation", typeof(Messages))]
        Installation = 1,
        [EnumDisplayName("Enum_AuditTrailContext_User", typeof(Messages))]
        User = 2,
        [EnumDisplayName("Enum_AuditTrailContext_Session", typeof(Messages))]
        Session = 3,
        /// <summary>
        /// Profile context indicates that the value is used for the profile currently selected by the user 
        /// </summary>
        [EnumDisplayName("Enum_AuditTrailContext_Profile", typeof(Messages))]
        Profile = 4,
        /// <summary>
        /// Any, but cycler related setting
        /// </summary>
        [EnumDisplayName("Enum_AuditTrailContext_Settings", typeof(Messages))]                
        Settings = 5,
        /// <summary>
        /// The numbers are explicit, so adding a member in the middle does not shift the values of
        /// the others.
        /// </summary>
        [EnumDisplayName("Enum_AuditTrailContext_Cycler", typeof(Messages))]                
        Cycler = 6,
        [EnumDisplayName("Enum_AuditTrailContext_Worklist", typeof(Messages))]                
        Worklist = 7,
        [EnumDisplayName("Enum_AuditTrailContext_Experiment", typeof(Messages))]                
        Experiment = 8,
        /// <summary>
        /// A new context needs a new number after 9 and a matching resource key.
        /// </summary>
        [EnumDisplayName("Enum_AuditTrailContext_Licensing", typeof(Messages))]                
        Licensing = 9,
    }  
}
