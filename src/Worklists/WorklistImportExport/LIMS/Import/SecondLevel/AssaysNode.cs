/*
 * Collects the children of the Assays element: each Assay element directly inside it becomes one
 * AssayNodeList entry.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Ident.ObjectModel.Worklists.WorklistImportExport.LIMS.Import.ThirdLevel;

namespace Ident.ObjectModel.Worklists.WorklistImportExport.LIMS.Import.SecondLevel
{
    public class AssaysNode
    {
        #region [ fields ]

        private readonly List<AssayNodeList> _assayNodeList;

        #endregion 

        #region [ ctors.(s) ]
        public AssaysNode()
        {
            // The property has no setter, so the list must exist from construction. XmlSerializer
            // adds each deserialized Assay to this instance, and without Assay elements the list
            // stays empty rather than null.
            _assayNodeList = new List<AssayNodeList>();
        }
        #endregion

        #region [ properties ]
        [XmlElement(ElementName = "Assay")]
        public List<AssayNodeList> AssayNodeList
        {
            get { return _assayNodeList; }
        }
        #endregion


    }
}
