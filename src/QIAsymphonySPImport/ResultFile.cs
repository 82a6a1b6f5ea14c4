/*
 * Maps the root of an XML plate-track file for XmlSerializer: the FullPlateTrack root holds a
 * PlateID element, a Filename element and one nested batch node.
 */
#undef CODE_ANALYSIS

using System.Xml.Serialization;
using Ident.ObjectModel.QIAsymphonySPImport.SecondLevel;

namespace Ident.ObjectModel.QIAsymphonySPImport
{
    [XmlRoot ("FullPlateTrack")]
    public class ResultFile 
    {
        public ResultFile ()
        {
        }

        [XmlElement (ElementName = "PlateID")]
        public string PlateId
        {
            get;
            set;
        }

        [XmlElement (ElementName = "Filename")]
        public string FileName
        {
            get;
            set;
        }

        [XmlElement ("")]
        public BatchTrackNode BatchTrack
        {
            get;
            set;
        }
    }
}
