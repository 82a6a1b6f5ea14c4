/*
 * Represents the XML node for one batch in the plate-track file: two rack identifiers plus the
 * list of sample entries, read by XmlSerializer.
 */
#undef CODE_ANALYSIS

using System.Collections.Generic;
using System.Xml.Serialization;
using Ident.ObjectModel.QIAsymphonySPImport.ThirdLevel;

namespace Ident.ObjectModel.QIAsymphonySPImport.SecondLevel
{
    public class BatchTrackNode
    {
        /// <summary>
        /// The list is created once in the constructor and never replaced, so the getter never
        /// returns null. Since the property has no setter, XmlSerializer adds parsed entries to
        /// this same list.
        /// </summary>
        readonly List<SampleTrackNode> sampleTrackList;

        public BatchTrackNode ()
        {
            sampleTrackList = new List<SampleTrackNode> ();
        }

        [XmlElement (ElementName = "EluateRackID")]
        public string EluateRackId
        {
            get;
            set;
        }

        [XmlElement (ElementName = "SampleRackID")]
        public string SampleRackId
        {
            get;
            set;
        }

        [XmlElement (ElementName = "")]
        public List<SampleTrackNode> SampleTrack
        {
            get
            {
                return sampleTrackList;
            }
        }
    }
} 
