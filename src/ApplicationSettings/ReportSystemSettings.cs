/*
 * Holds the two image settings used in report generation as change-notifying properties, with
 * typed copies made through the base class clone methods.
 */
using System;
using System.Windows;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.ApplicationSettings
{
	/// <summary>
	/// Local system settings for Report Generation
	/// </summary>
	[Serializable]
	[HasSelfValidation]
	public class ReportSystemSettings : ObjectModelBase
	{
		#region private members

		/// <summary>
		/// Both images start as empty strings, not null, so readers get a non-null value until a
		/// setter assigns null.
		/// </summary>
		private string reportPageHeaderImage = String.Empty;
		private string reportConcludingImage = String.Empty;

		#endregion private members
		#region Contructors

		public ReportSystemSettings()
		{
		}

		#endregion Contructors

		#region public properties

		public virtual string ReportPageHeaderImage
		{
			get { return reportPageHeaderImage; }
			set
			{
				// Notifies only when the new string differs by content, including a change between
				// null and empty.
				if (reportPageHeaderImage != value)
				{
					reportPageHeaderImage = value;
					OnPropertyChanged("ReportPageHeaderImage");
				}
			}
		}

		public virtual string ReportConcludingImage
		{
			get { return reportConcludingImage; }
			set
			{
				if (reportConcludingImage != value)
				{
					reportConcludingImage = value;
					OnPropertyChanged("ReportConcludingImage");
				}
			}
		}

		#endregion public properties

		#region ICloneable

		/// <summary>
		/// Casts the base Clone result to this type.
		/// </summary>
		public ReportSystemSettings DeepClone()
		{
			return (ReportSystemSettings)base.Clone();
		}

		/// <summary>
		/// Casts the result of the base CloneWithoutPersistenceInformation to this type.
		/// </summary>
		public ReportSystemSettings DeepCloneWithoutPersistenceInformation()
		{
			return (ReportSystemSettings)base.CloneWithoutPersistenceInformation();
		}

		#endregion ICloneable
	}
}
