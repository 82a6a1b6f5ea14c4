/*
 * Kind of run profile step: cycling (0, the default) or melt (1).
 */
using System.ComponentModel.DataAnnotations;

namespace Ident.ObjectModel.DataTypes
{
    public enum RunProfileEntryType : int
    {
        Cycling = 0,
        Melt = 1
    }
}
