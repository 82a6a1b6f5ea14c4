using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Worklists.PluginData
{
	/// <summary>
	/// worklist assay plugin data class
	/// </summary>
	[Serializable]
	public abstract class WorklistAssayPluginData : ObjectModelBase
	{
		#region constructors

		/// <summary>
		/// Protected standard constructor
		/// </summary>
		protected WorklistAssayPluginData()
		{
		}

		#endregion

		#region interface IDeepCloneable

		/// <summary>
		/// Performs a clone of this object and its children, all Id properties are cleared to make a new, self-containing instance
		/// </summary>
		/// <returns>returns a new instance containing all properties</returns>
		public WorklistAssayPluginData DeepCloneWithoutPersistenceInformation()
		{
			// The cast holds because the clone is produced from this instance, whose runtime type
			// derives from this class.
			return (WorklistAssayPluginData) CloneWithoutPersistenceInformation();
		}
		
		#endregion
	}
}
