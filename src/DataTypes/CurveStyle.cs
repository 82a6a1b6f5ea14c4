/*
 * Curve line styles combining thin or thick with dotted, dashed or solid, with None = 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Ident.ObjectModel.DataTypes
{
    public enum CurveStyle : int
    {
        None = 0,
        ThinDotted = 1,
        ThickDashed = 2,
        ThickDotted = 3,
        ThinDashed = 4,
        ThinSolid = 5,
        ThickSolid = 6
    }
}
