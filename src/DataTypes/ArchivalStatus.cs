/*
 * Archiving progress, with None = 0 as unset, then not archived, ready and archived.
 */
using System.ComponentModel.DataAnnotations;

namespace Ident.ObjectModel.DataTypes
{
    public enum ArchivalStatus : int
    {
        None = 0,
        NotArchived = 1,
        ReadyForArchiving = 2,
        Archived = 3,
    }
}
