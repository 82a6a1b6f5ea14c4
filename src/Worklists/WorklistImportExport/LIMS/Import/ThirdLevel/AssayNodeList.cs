/*
 * Represents one Assay element of an imported worklist: its profile name, login mode, kit product
 * code, lot and expiry, a Samples child and a profile version child.
 */
using System.Xml.Serialization;
using Ident.ObjectModel.Worklists.WorklistImportExport.LIMS.Import.FourthLevel;

namespace Ident.ObjectModel.Worklists.WorklistImportExport.LIMS.Import.ThirdLevel
{
    public class AssayNodeList
    {
        #region [ properties ]

        public string AssayProfileName { get; set; }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:IdentifiersShouldBeSpelledCorrectly", MessageId = "Login", Justification = "KMR:Interface cannot be changed")]
        public string LoginMode { get; set; }

        /// <summary>
        /// XmlElement maps the kit element names to differently named properties: KitProductCode
        /// fills MaterialCode and KitLotNumber fills LotNumber.
        /// </summary>
        [XmlElement(ElementName = "KitProductCode")]
        public string MaterialCode { get; set; }

        [XmlElement(ElementName = "KitLotNumber")]
        public string LotNumber { get; set; }

        /// <summary>
        /// The expiry is kept as the raw element text; no date parsing happens at this stage.
        /// </summary>
        [XmlElement(ElementName = "KitLotExpiryDate")]
        public string LotExpiryDate { get; set; }

        [XmlElement(ElementName = "Samples")]
        public SamplesNode SamplesNode { get; set; }

        /// <summary>
        /// The version element becomes an AssayProfileVersionNode whose three numbers are read as
        /// integers.
        /// </summary>
        [XmlElement(ElementName = "AssayProfileVersion")]
        public AssayProfileVersionNode AssayProfileVersionNode { get; set; }
        #endregion

    }
}
