/*
 * Holds the major, minor and maintenance numbers of an assay profile version read from XML.
 */
namespace Ident.ObjectModel.Worklists.WorklistImportExport.LIMS.Import.FourthLevel
{
    public class AssayProfileVersionNode
    {
        #region [ properties ]

        public int MajorVersion { get; set; }
        public int MinorVersion { get; set; }
        public int MaintenanceVersion { get; set; }
        #endregion

    }
}
