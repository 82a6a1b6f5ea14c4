/*
 * XmlSerializer maps the WorkList root to this class, its WorkListOrder child to WorklistOrderNode
 * and its Assays child to AssaysNode. An absent child element leaves its property null.
 */
using System.Xml.Serialization;
using Ident.ObjectModel.Worklists.WorklistImportExport.LIMS.Import.SecondLevel;

namespace Ident.ObjectModel.Worklists.WorklistImportExport.LIMS.Import
{
    [XmlRoot(ElementName = "WorkList")]
    public class LIMSWorklist
    {
        #region [ properties ]
        [XmlElement(ElementName = "WorkListOrder")]
        public WorklistOrderNode WorklistOrderNode { get; set; }

        [XmlElement(ElementName = "Assays")]
        public AssaysNode AssaysNode { get; set; }
        #endregion
    }
}
