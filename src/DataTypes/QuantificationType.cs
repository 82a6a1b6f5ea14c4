/*
 * Quantitative or qualitative kind, with None = 0 as unset.
 */
using System.ComponentModel.DataAnnotations;

namespace Ident.ObjectModel.DataTypes
{
    public enum QuantificationType : int
    {
        None = 0,

        Quantitative = 1,

        Qualitative = 2
    }
}
