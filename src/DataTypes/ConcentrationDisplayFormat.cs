/*
 * How concentrations are shown: decimal, scientific or logarithmic. Decimal is 0, so an unset
 * field means decimal, and each member has a Messages display key.
 */
using System;
using Ralsatra.ApplicationFramework.Internationalization;
using Ident.ObjectModel.Resources; 

namespace Ident.ObjectModel.DataTypes
{
    public enum ConcentrationDisplayFormat : int
    {
        [EnumDisplayName("EnumConcentrationDisplayFormatDecimal", typeof(Messages))]
        Decimal = 0,

        [EnumDisplayName("EnumConcentrationDisplayFormatScientific", typeof(Messages))]
        Scientific = 1,

        [EnumDisplayName("EnumConcentrationDisplayFormatLogarithmic", typeof(Messages))]
        Logarithmic = 2
    }
}
