/*
 * Assay validity states for LIMS export, including EnforcedToValid.
 */
using System.ComponentModel.DataAnnotations;

namespace Ident.ObjectModel.DataTypes
{
    public enum LimsExportAssayStatus : int
    {
        None = 0,
        Valid = 1,
        Invalid = 2,
        EnforcedToValid = 3
    }
}
