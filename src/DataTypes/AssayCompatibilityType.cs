/*
 * Assay compatibility kinds; explicit values keep the numbers stable if members are reordered.
 */
using System.ComponentModel.DataAnnotations;

namespace Ident.ObjectModel.DataTypes
{
    public enum AssayCompatibilityType : int
    {
        None = 0,
        Unrestricted = 1,
        CyclingGroup = 2,
        Exclusive = 3
    }
}
