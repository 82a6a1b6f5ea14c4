/*
 * Represents the XML entry for one sample. The CODE_ANALYSIS define keeps the SuppressMessage
 * attribute below in the compiled type. CompareTo lets a list of these be sorted by Position,
 * which XmlSerializer never fills, so other code must set Position before sorting.
 */
#define CODE_ANALYSIS

using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Ident.ObjectModel.QIAsymphonySPImport.ThirdLevel
{
    [SuppressMessage ("Microsoft.Design", 
        "CA1036:OverrideMethodsOnComparableTypes",
         Justification=
        "AB: The IComparable interface is only used to allow the sorting of a list of objects of this class. The comparison operators are not intended to be used.")]
    public class SampleTrackNode : IComparable
    {
        public SampleTrackNode ()
        {
        }

        /// <summary>
        /// The XML element names do not match the property names: the SamplePosition element fills
        /// SampleInputPosition, and the SampleOutputPos element fills SamplePosition.
        /// </summary>
        [XmlElement (ElementName = "SamplePosition")]
        public string SampleInputPosition
        {
            get;
            set;
        }

        [XmlElement (ElementName = "SampleOutputPos")]
        public string SamplePosition
        {
            get;
            set;
        }

        [XmlElement (ElementName = "SampleCode")]
        public string SampleIdentifier
        {
            get;
            set;
        }

        [XmlElement (ElementName = "AssaySet")]
        public string AssayControlSet
        {
            get;
            set;
        }

        /// <summary>
        /// This property has no attribute, so XmlSerializer uses the property name as the element
        /// name.
        /// </summary>
        public string SampleState
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }

        [XmlIgnore]
        public string Position
        {
            get;
            set;
        }

        /// <summary>
        /// Orders by Position using a current-culture string comparison. This compares character by
        /// character, not numerically, so "A10" sorts before "A2". A null Position sorts before any
        /// string, and a null or non-SampleTrackNode obj makes this instance sort after it.
        /// </summary>
        public int CompareTo (object obj)
        {
            SampleTrackNode other = obj as SampleTrackNode;

            if (other == null) {
                return 1;
            }

            return string.Compare (Position, other.Position, StringComparison.CurrentCulture);
        }
    }
}
