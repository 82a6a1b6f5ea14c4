/*
 * Cycler variants that can be combined as bit flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Ident.ObjectModel.Resources;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// With Flags, MDx = 1 and RUO = 2, a value can hold both: 3 means MDx | RUO, and HasFlag(MDx)
    /// is then true.
    /// </summary>
    [Flags]
    public enum CyclerType : int
    {
        [EnumDisplayName("Enum_CyclerType_None", typeof(Messages))]
        None = 0,

        [EnumDisplayName("Enum_CyclerType_RGQ_MDx", typeof(Messages))]
        MDx = 1,

        [EnumDisplayName("Enum_CyclerType_RGQ", typeof(Messages))]
        RUO = 2
    }
}
