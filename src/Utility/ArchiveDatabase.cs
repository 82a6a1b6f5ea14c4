using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Utility
{
	/// <summary>
	/// Defines an archive database.
	/// </summary>
	[Serializable]
	public class ArchiveDatabase : ObjectModelBase
	{
		/// <summary>
		/// Each setter below assigns and raises a change notice only when the value differs, so
		/// bindings are not told about equal assignments.
		/// </summary>
		private string name;
		private string friendlyName;
		private DateTime begin;
		private DateTime end;
		private bool closed;
		private bool isSearchable;

		/// <summary>
		/// Name to display
		/// </summary>
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				if (name != value)
				{
					name = value;
					// The string passed must equal the property name, or WPF bindings on Name are
					// not refreshed.
					OnPropertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// Friendly Name of DB
		/// </summary>
		public string FriendlyName
		{
			get
			{
				return friendlyName;
			}
			set
			{
				if (friendlyName != value)
				{
					friendlyName = value;
					OnPropertyChanged("FriendlyName");
				}
			}
		}

		/// <summary>
		/// Begin day of sorted archive
		/// </summary>
		public DateTime Begin
		{
			get
			{
				return begin;
			}
			set
			{
				// Begin and End are set independently; nothing here keeps Begin before End.
				if (begin != value)
				{
					begin = value;
					OnPropertyChanged("Begin");
				}
			}
		}

		/// <summary>
		/// End day of sorted archive
		/// </summary>
		public DateTime End
		{
			get
			{
				return end;
			}
			set
			{
				if (end != value)
				{
					end = value;
					OnPropertyChanged("End");
				}
			}
		}

		/// <summary>
		/// True if the Database is locked against changes
		/// </summary>
		public bool Closed
		{
			get
			{
				return closed;
			}
			set
			{
				// Closed marks the database as locked against changes; setting it does not check
				// or alter IsSearchable.
				if (closed != value)
				{
					closed = value;
					OnPropertyChanged("Closed");
				}
			}
		}

		/// <summary>
		/// True if the Database is valid an searchable
		/// </summary>
		public bool IsSearchable
		{
			get
			{
				return isSearchable;
			}
			set
			{
				// The field name differs from the property, but the change notice must carry
				// "IsSearchable" to reach bindings.
				if (isSearchable != value)
				{
					isSearchable = value;
					OnPropertyChanged("IsSearchable");
				}
			}
		}

		/// <summary>
		/// Performs a clone of this object and its children
		/// </summary>
		/// <returns>returns a new instance containing all properties</returns>
		public new ArchiveDatabase DeepClone()
		{
			// Hides the base DeepClone so callers get an ArchiveDatabase without casting.
			return (ArchiveDatabase) Clone();
		}

		/// <summary>
		/// Performs a clone of this object and its children, all Id properties are cleared to make a new, self-containing instance
		/// </summary>
		/// <returns>returns a new instance containing all properties</returns>
		public new ArchiveDatabase DeepCloneWithoutPersistenceInformation()
		{
			// Unlike DeepClone, the copy has its Id properties cleared, so it is a new,
			// self-contained instance.
			return (ArchiveDatabase) CloneWithoutPersistenceInformation();
		}
	}
}
