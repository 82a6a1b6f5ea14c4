/*
 * Keeps OrderID, RotorType and ReactionVolume as unparsed strings, matched by their property
 * names.
 */
namespace Ident.ObjectModel.Worklists.WorklistImportExport.LIMS.Import.SecondLevel
{
    public class WorklistOrderNode
    {
        public string OrderID { get; set; }
        public string RotorType { get; set; }
        public string ReactionVolume { get; set; }
    }
}
