/*
 * Holds the sample entries of an imported LIMS worklist for XML serialization, with each repeated
 * Sample element mapped straight to one SampleNodeList item.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Ident.ObjectModel.Worklists.WorklistImportExport.LIMS.Import.FifthLevel;

namespace Ident.ObjectModel.Worklists.WorklistImportExport.LIMS.Import.FourthLevel
{
	public class SamplesNode
	{
		#region Fields

		private List<SampleNodeList> sampleNodeList;

		#endregion

		#region constructors

		public SamplesNode()
		{
			// Created up front so a new node has an empty list, not null, when no Sample elements
			// exist.
			sampleNodeList = new List<SampleNodeList>();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets SampleNodeList.
		/// </summary>
		[XmlElement(ElementName = "Sample")]
		public List<SampleNodeList> SampleNodeList
		{
			get { return sampleNodeList; }
			set { sampleNodeList = value; }
		}

		#endregion
	} 
}
