/*
 * Curve check outcome, with None = 0 as the unset default.
 */
using System.ComponentModel.DataAnnotations;

namespace Ident.ObjectModel.DataTypes
{
    public enum CurveCheckStatus : int
    {
        None = 0,

        Valid = 1,

        Invalid = 2
    }
}
