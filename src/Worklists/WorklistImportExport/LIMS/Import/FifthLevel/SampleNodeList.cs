using System.Xml.Serialization;

namespace Ident.ObjectModel.Worklists.WorklistImportExport.LIMS.Import.FifthLevel
{
	/// <summary>
	/// One imported sample; XmlSerializer fills each property from the child element of the same
	/// name.
	/// </summary>
	public class SampleNodeList
	{
		#region Properties

		/// <summary>
		/// Gets or sets SampleType.
		/// </summary>
		public string SampleType { get; set; }

		/// <summary>
		/// Gets or sets SampleID.
		/// Is the sample ID 
		/// </summary>
		public string SampleID { get; set; }

		/// <summary>
		/// Gets or sets IndexOfFirstTube.
		/// Index of the first tube in a sample
		/// </summary>
		[XmlElement(ElementName = "IndexOfFirstTube")]
		public int FirstTubeIndex { get; set; }

		/// <summary>
		/// Gets or sets NumberOfCoveredTubes.
		/// Number of covered tubes in a sample
		/// </summary>
		public int NumberOfCoveredTubes { get; set; }

		/// <summary>
		/// Gets or sets UpstreamStatus.
		/// Checks whether the sample is good or not 
		/// </summary>
		public string UpstreamStatus { get; set; } //Could be a simple sample status but since we import the upstream sample status - keep the meaning of the name

		/// <summary>
		/// Gets or sets Concentration.
		/// </summary>
		public string Concentration { get; set; }
		#endregion
	} 
}
