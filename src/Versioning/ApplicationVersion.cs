using System;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ident.ObjectModel.DataTypes;

namespace Ident.ObjectModel.Versioning
{
	/// <summary>
	/// Object model root container for application Version
	/// </summary>
	[Serializable]
	public class ApplicationVersion : ObjectModelBase
	{
		/// <summary>
		/// Stored under the name applicationVersion but exposed only as ApplicationNewVersion, the
		/// version an update moves to.
		/// </summary>
		private RalsatraVersion applicationVersion;

		/// <summary>
		/// Initializes a new instance of the <see cref="ApplicationVersion"/> class.
		/// </summary>
		public ApplicationVersion()
		{
		}

		#region Properties

		/// <summary>
		/// Holds the application new version to be updated
		/// </summary>
		public RalsatraVersion ApplicationNewVersion
		{
			get { return applicationVersion; }
			set
			{
				// The comparison only skips assigning an equal value; unlike ArchiveDatabase, no
				// property change is raised here.
				if (applicationVersion != value)
				{
					applicationVersion = value;
				}
			}
		}
		#endregion
	}
}
