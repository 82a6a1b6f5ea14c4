/*
 * Holds per-installation folder paths and on/off switches as change-notifying properties, and
 * checks through Enterprise Library self-validation that each configured folder exists. Each
 * setter stores a new value only when it differs from the current one, then raises a change
 * notification carrying the property's name. Turning some switches off also turns off the switches
 * that depend on them. One chain runs from QIAsymphony worklist import to auto-import to ignoring
 * missing assay profiles, and another from QIAsymphony SP import to unclear-sample-ID import. The
 * validator reports a missing folder only when its path is set, and for the worklist, LIMS output
 * and SP paths only while the matching switch is on. Typed copies come from the base class clone
 * methods.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows;
using static Ident.ObjectModel.Resources.ErrorMessages;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.ApplicationSettings
{
	/// <summary>
	/// Local system settings
	/// </summary>
	[Serializable]
	[HasSelfValidation]
	public class LocalSettings : ObjectModelBase
	{
		#region private members

		/// <summary>
		/// Starts as Guid.Empty and only changes through the ApplicationId setter.
		/// </summary>
		private Guid applicationId;
		/// <summary>
		/// Every path field below starts as null, and the validator skips null paths. An empty
		/// string is reported as missing instead, because Directory.Exists returns false for it.
		/// </summary>
		private string defaultPathForSupportPackages;
		private string reportFolder;
		private string limsFolder;
		private string pathForAssayProfileDevelopment;
		private string pathForAssayProfileImport;
		private string pathForRetTemplateFiles;
		private string pathForQutTemplateFiles;
		private string pathForIdentWorklist;
		private string pathForQIAsymphonyWorklist;
		private string pathForLimsWorklist;
		private string pathForQIAsymphonyWorklistsForAutoImport;
		private string experimentImportPathForClosedMode;
		private string experimentImportPathForUDTMode;
		private string pathForExportedExperimentsforclosedmode;
		private string pathForExportedExperimentsforUDTmode;
		private string pathForReportProfiles;
		private string rexFilePathForAssayTesting;
		private string pathForAssayProfileExport;
		/// <summary>
		/// Every switch starts as true, so on a new instance the gated folder checks are active as
		/// soon as their paths are set.
		/// </summary>
		private bool importIdentWorklists = true;
		private bool importQIAsymphonyWorklists = true;
		private bool importLimsWorklists = true;
		private bool autoImportQIAsymphonyWorklists = true;
		private bool ignoreErrorForMissingAssayProfile = true;
		private bool exportWorklistToLims = true;
		private bool importQIAsymphonySP = true;
		/// <summary>
		/// Checked for existence only while importQIAsymphonySP is true.
		/// </summary>
		private string pathForQIAsymphonySP;
		/// <summary>
		/// Depends on importQIAsymphonySP. Clearing that switch clears this one, but setting it
		/// back to true leaves this one false.
		/// </summary>
		private bool enableImportForUnclearSamplesIds = true;

		#endregion private members

		#region Contructors

		/// <summary>
		/// Leaves every path null, the id empty and every switch at its initializer value of true.
		/// </summary>
		public LocalSettings()
		{
		}

		#endregion Contructors

		#region public properties

		public virtual bool ImportQIAsymphonySP
		{
			get { return importQIAsymphonySP; }
			set
			{
				// The equality guard stops repeated assignments of the same value from raising
				// notifications or running the cascade again.
				if (importQIAsymphonySP != value)
				{
					importQIAsymphonySP = value;
					// Turning the switch off clears the dependent flag through its field, not its
					// setter, so its notification has to be raised here by hand. Turning the
					// switch on does not restore the dependent flag.
					if (!importQIAsymphonySP)
					{
						this.enableImportForUnclearSamplesIds = false;
						OnPropertyChanged("EnableImportForUnclearSamplesIds");
					}
					// Raised after any dependent notification, so listeners see the dependent flag
					// already cleared when this one arrives.
					OnPropertyChanged("ImportQIAsymphonySP");
				}
			}
		}

		public virtual bool EnableImportForUnclearSamplesIds
		{
			get { return enableImportForUnclearSamplesIds; }
			set
			{
				if (enableImportForUnclearSamplesIds != value)
				{
					enableImportForUnclearSamplesIds = value;
					OnPropertyChanged("EnableImportForUnclearSamplesIds");
				}
			}
		}

		public virtual bool ImportIdentWorklists
		{
			get { return importIdentWorklists; }
			set
			{
				if (importIdentWorklists != value)
				{
					importIdentWorklists = value;
					OnPropertyChanged("ImportIdentWorklists");
				}
			}
		}

		public virtual bool ImportLimsWorklists
		{
			get { return importLimsWorklists; }
			set
			{
				if (importLimsWorklists != value)
				{
					importLimsWorklists = value;
					OnPropertyChanged("ImportLimsWorklists");
				}
			}
		}

		/// <summary>
		/// Gates the PathForQIAsymphonyWorklist check and, through the cascade below, the
		/// auto-import check.
		/// </summary>
		public virtual bool ImportQIAsymphonyWorklists
		{
			get { return importQIAsymphonyWorklists; }
			set
			{
				if (importQIAsymphonyWorklists != value)
				{
					importQIAsymphonyWorklists = value;
					// Turning the switch off clears both dependents. Auto-import is cleared
					// through its field, so its own cascade does not run and its notification is
					// raised here by hand. The ignore flag goes through its setter, which notifies
					// only if the flag was true. Starting with all three true and setting this to
					// false, the notifications arrive in the order
					// IgnoreErrorForMissingAssayProfile, AutoImportQIAsymphonyWorklists,
					// ImportQIAsymphonyWorklists.
					if (!importQIAsymphonyWorklists)
					{
						this.autoImportQIAsymphonyWorklists = false;
						this.IgnoreErrorForMissingAssayProfile = false;
						OnPropertyChanged("AutoImportQIAsymphonyWorklists");
					}
					OnPropertyChanged("ImportQIAsymphonyWorklists");
				}
			}
		}

		/// <summary>
		/// Gates the existence check on PathForQIAsymphonyWorklistsForAutoImport.
		/// </summary>
		public virtual bool AutoImportQIAsymphonyWorklists
		{
			get { return autoImportQIAsymphonyWorklists; }
			set
			{
				if (autoImportQIAsymphonyWorklists != value)
				{
					autoImportQIAsymphonyWorklists = value;
					// Turning auto-import off clears the ignore flag through its field and
					// announces it by hand. Turning it back on leaves the ignore flag false.
					if (!autoImportQIAsymphonyWorklists)
					{
						this.ignoreErrorForMissingAssayProfile = false;
						OnPropertyChanged("IgnoreErrorForMissingAssayProfile");
					}
					OnPropertyChanged("AutoImportQIAsymphonyWorklists");
				}
			}
		}

		/// <summary>
		/// Has no dependents of its own. The auto-import setter and the worklist-import setter
		/// clear it when they are switched off.
		/// </summary>
		public virtual bool IgnoreErrorForMissingAssayProfile
		{
			get { return ignoreErrorForMissingAssayProfile; }
			set
			{
				if (ignoreErrorForMissingAssayProfile != value)
				{
					ignoreErrorForMissingAssayProfile = value;
					OnPropertyChanged("IgnoreErrorForMissingAssayProfile");
				}
			}
		}

		[NotNullValidator]
		public virtual Guid ApplicationId
		{
			get { return applicationId; }
			set
			{
				// Guid != compares values, so assigning an equal Guid raises no notification.
				if (applicationId != value)
				{
					applicationId = value;
					OnPropertyChanged("ApplicationId");
				}
			}
		}

		public virtual string DefaultPathForSupportPackages
		{
			get { return defaultPathForSupportPackages; }
			set
			{
				// String != compares contents, so an equal string from another source raises no
				// notification. Null and empty count as different, so switching between them does
				// notify.
				if (defaultPathForSupportPackages != value)
				{
					defaultPathForSupportPackages = value;
					OnPropertyChanged("DefaultPathForSupportPackages");
				}
			}
		}

		public virtual string ReportFolder
		{
			get { return reportFolder; }
			set
			{
				if (reportFolder != value)
				{
					reportFolder = value;
					OnPropertyChanged("ReportFolder");
				}
			}
		}

		/// <summary>
		/// Checked for existence only while ExportWorklistToLIMS is true.
		/// </summary>
		public virtual string LimsFolder
		{
			get { return limsFolder; }
			set
			{
				if (limsFolder != value)
				{
					limsFolder = value;
					OnPropertyChanged("LimsFolder");
				}
			}
		}

		public virtual string PathForAssayProfileDevelopment
		{
			get { return pathForAssayProfileDevelopment; }
			set
			{
				if (pathForAssayProfileDevelopment != value)
				{
					pathForAssayProfileDevelopment = value;
					OnPropertyChanged("PathForAssayProfileDevelopment");
				}
			}
		}

		public virtual string PathForAssayProfileImport
		{
			get { return pathForAssayProfileImport; }
			set
			{
				if (pathForAssayProfileImport != value)
				{
					pathForAssayProfileImport = value;
					OnPropertyChanged("PathForAssayProfileImport");
				}
			}
		}

		public virtual string PathForAssayProfileExport
		{
			get { return pathForAssayProfileExport; }
			set
			{
				if (pathForAssayProfileExport != value)
				{
					pathForAssayProfileExport = value;
					OnPropertyChanged("PathForAssayProfileExport");
				}
			}
		}

		public virtual string PathForRetTemplateFiles
		{
			get { return pathForRetTemplateFiles; }
			set
			{
				if (pathForRetTemplateFiles != value)
				{
					pathForRetTemplateFiles = value;
					OnPropertyChanged("PathForRetTemplateFiles");
				}
			}
		}

		public virtual string PathForQutTemplateFiles
		{
			get { return pathForQutTemplateFiles; }
			set
			{
				if (pathForQutTemplateFiles != value)
				{
					pathForQutTemplateFiles = value;
					OnPropertyChanged("PathForQutTemplateFiles");
				}
			}
		}

		/// <summary>
		/// Checked for existence only while ImportIdentWorklists is true.
		/// </summary>
		public virtual string PathForIdentWorklist
		{
			get { return pathForIdentWorklist; }
			set
			{
				if (pathForIdentWorklist != value)
				{
					pathForIdentWorklist = value;
					OnPropertyChanged("PathForIdentWorklist");
				}
			}
		}

		/// <summary>
		/// Checked for existence only while ImportQIAsymphonySP is true.
		/// </summary>
		public virtual string PathForQIAsymphonySP
		{
			get { return pathForQIAsymphonySP; }
			set
			{
				if (pathForQIAsymphonySP != value)
				{
					pathForQIAsymphonySP = value;
					OnPropertyChanged("PathForQIAsymphonySP");
				}
			}
		}

		/// <summary>
		/// Checked for existence only while ImportQIAsymphonyWorklists is true.
		/// </summary>
		public virtual string PathForQIAsymphonyWorklist
		{
			get { return pathForQIAsymphonyWorklist; }
			set
			{
				if (pathForQIAsymphonyWorklist != value)
				{
					pathForQIAsymphonyWorklist = value;
					OnPropertyChanged("PathForQIAsymphonyWorklist");
				}
			}
		}

		/// <summary>
		/// Checked for existence only while ImportLimsWorklists is true.
		/// </summary>
		public virtual string PathForLimsWorklist
		{
			get { return pathForLimsWorklist; }
			set
			{
				if (pathForLimsWorklist != value)
				{
					pathForLimsWorklist = value;
					OnPropertyChanged("PathForLimsWorklist");
				}
			}
		}

		/// <summary>
		/// Checked for existence only while AutoImportQIAsymphonyWorklists is true.
		/// </summary>
		public virtual string PathForQIAsymphonyWorklistsForAutoImport
		{
			get { return pathForQIAsymphonyWorklistsForAutoImport; }
			set
			{
				if (pathForQIAsymphonyWorklistsForAutoImport != value)
				{
					pathForQIAsymphonyWorklistsForAutoImport = value;
					OnPropertyChanged("PathForQIAsymphonyWorklistsForAutoImport");
				}
			}
		}

		public virtual string ExperimentImportPathForClosedMode
		{
			get { return experimentImportPathForClosedMode; }
			set
			{
				if (experimentImportPathForClosedMode != value)
				{
					experimentImportPathForClosedMode = value;
					OnPropertyChanged("ExperimentImportPathForClosedMode");
				}
			}
		}

		public virtual string ExperimentImportPathForUDTMode
		{
			get { return experimentImportPathForUDTMode; }
			set
			{
				if (experimentImportPathForUDTMode != value)
				{
					experimentImportPathForUDTMode = value;
					OnPropertyChanged("ExperimentImportPathForUDTMode");
				}
			}
		}

		/// <summary>
		/// The backing field differs in letter case from the property, but the notification uses
		/// the property's exact name, which listeners match on.
		/// </summary>
		public virtual string PathForExportedExperimentsForClosedMode
		{
			get { return pathForExportedExperimentsforclosedmode; }
			set
			{
				if (pathForExportedExperimentsforclosedmode != value)
				{
					pathForExportedExperimentsforclosedmode = value;
					OnPropertyChanged("PathForExportedExperimentsForClosedMode");
				}
			}
		}

		public virtual string PathForExportedExperimentsForUDTMode
		{
			get { return pathForExportedExperimentsforUDTmode; }
			set
			{
				if (pathForExportedExperimentsforUDTmode != value)
				{
					pathForExportedExperimentsforUDTmode = value;
					OnPropertyChanged("PathForExportedExperimentsForUDTMode");
				}
			}
		}

		public virtual string PathForReportProfiles
		{
			get { return pathForReportProfiles; }
			set
			{
				if (pathForReportProfiles != value)
				{
					pathForReportProfiles = value;
					OnPropertyChanged("PathForReportProfiles");
				}
			}
		}

		public virtual string RexFilePathForAssayTesting
		{
			get { return rexFilePathForAssayTesting; }
			set
			{
				if (rexFilePathForAssayTesting != value)
				{
					rexFilePathForAssayTesting = value;
					OnPropertyChanged("RexFilePathForAssayTesting");
				}
			}
		}

		/// <summary>
		/// Gates the existence check on LimsFolder.
		/// </summary>
		public virtual bool ExportWorklistToLIMS
		{
			get { return exportWorklistToLims; }
			set
			{
				if (exportWorklistToLims != value)
				{
					exportWorklistToLims = value;
					OnPropertyChanged("ExportWorklistToLIMS");
				}
			}
		}

		#endregion public properties

		#region validation methods

		/// <summary>
		/// Enterprise Library calls methods marked SelfValidation on types marked
		/// HasSelfValidation, and this method appends to the results collection it is given. The 19
		/// checks run independently, and each failing path adds its own result. Each result is
		/// keyed by the property name, with an empty tag and no validator. Its message pairs one
		/// shared key with a second key naming the folder. For example, if ReportFolder names an
		/// absent folder and ImportIdentWorklists is false, ReportFolder is reported but a missing
		/// PathForIdentWorklist is not.
		/// </summary>
		[SelfValidation]
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
		  Justification = "JaDo: not a complex method, just repetitive checks")]
		public void Validation_ValidateConfiguredPathsExist(ValidationResults results)
		{

			// A null path counts as not configured and is skipped. Any other value hits the file
			// system on every validation run.
			if (this.DefaultPathForSupportPackages != null && !Directory.Exists(this.DefaultPathForSupportPackages))
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_Supportpackages });
				results.AddResult(new ValidationResult(message, this, "DefaultPathForSupportPackages", string.Empty, null));
			}

			if (this.ReportFolder != null && !Directory.Exists(this.ReportFolder))
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_Reportfolder });
				results.AddResult(new ValidationResult(message, this, "ReportFolder", string.Empty, null));
			}

			// The switch is tested last, so Directory.Exists still runs when the switch is off;
			// only the result is suppressed. The same order holds for every gated check below.
			if (this.LimsFolder != null && !Directory.Exists(this.LimsFolder) && this.ExportWorklistToLIMS)
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_LIMSOuputFolder });
				results.AddResult(new ValidationResult(message, this, "LimsFolder", string.Empty, null));
			}

			if (this.RexFilePathForAssayTesting != null && !Directory.Exists(this.RexFilePathForAssayTesting))
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_rexfilePath });
				results.AddResult(new ValidationResult(message, this, "RexFilePathForAssayTesting", string.Empty, null));
			}

			if (this.PathForAssayProfileDevelopment != null && !Directory.Exists(this.PathForAssayProfileDevelopment))
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_AssayProfilesforAssayDevelopment });
				results.AddResult(new ValidationResult(message, this, "PathForAssayProfileDevelopment", string.Empty, null));
			}

			if (this.PathForAssayProfileImport != null && !Directory.Exists(this.PathForAssayProfileImport))
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_AssaProfilesForImport });
				results.AddResult(new ValidationResult(message, this, "PathForAssayProfileImport", string.Empty, null));
			}
			if (this.PathForAssayProfileExport != null && !Directory.Exists(this.PathForAssayProfileExport))
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_AssaProfilesForExport });
				results.AddResult(new ValidationResult(message, this, "PathForAssayProfileExport", string.Empty, null));
			}

			if (this.PathForQutTemplateFiles != null && !Directory.Exists(this.PathForQutTemplateFiles))
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_QuantitationFiles });
				results.AddResult(new ValidationResult(message, this, "PathForQutTemplateFiles", string.Empty, null));
			}

			if (this.PathForIdentWorklist != null && !Directory.Exists(this.PathForIdentWorklist) && this.ImportIdentWorklists)
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_ImportIdentWorklist });
				results.AddResult(new ValidationResult(message, this, "PathForIdentWorklist", string.Empty, null));
			}

			if (this.PathForQIAsymphonyWorklist != null && !Directory.Exists(this.PathForQIAsymphonyWorklist) && this.ImportQIAsymphonyWorklists)
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_QIAsymphonyworklists });
				results.AddResult(new ValidationResult(message, this, "PathForQIAsymphonyWorklist", string.Empty, null));
			}

			if (this.PathForLimsWorklist != null && !Directory.Exists(this.PathForLimsWorklist) && this.ImportLimsWorklists)
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_ImportLIMsworklist });
				results.AddResult(new ValidationResult(message, this, "PathForLimsWorklist", string.Empty, null));
			}

			// Its switch is forced off whenever ImportQIAsymphonyWorklists is turned off, so
			// turning off worklist import silences this check as well.
			if (this.PathForQIAsymphonyWorklistsForAutoImport != null && !Directory.Exists(this.PathForQIAsymphonyWorklistsForAutoImport) && this.AutoImportQIAsymphonyWorklists)
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_AutoimportQIAsymphonyworklists });
				results.AddResult(new ValidationResult(message, this, "PathForQIAsymphonyWorklistsForAutoImport", string.Empty, null));
			}

			if (this.ExperimentImportPathForClosedMode != null && !Directory.Exists(this.ExperimentImportPathForClosedMode))
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_ImportExperimentClosedMode });
				results.AddResult(new ValidationResult(message, this, "ExperimentImportPathForClosedMode", string.Empty, null));
			}

			if (this.ExperimentImportPathForUDTMode != null && !Directory.Exists(this.ExperimentImportPathForUDTMode))
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_ImportExperimentUDTMode });
				results.AddResult(new ValidationResult(message, this, "ExperimentImportPathForUDTMode", string.Empty, null));
			}
			// These two export checks have no switch, so they run whenever their paths are set.
			if (this.PathForExportedExperimentsForClosedMode != null && !Directory.Exists(this.PathForExportedExperimentsForClosedMode))
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_ExportExperimentClosedMode });
				results.AddResult(new ValidationResult(message, this, "PathForExportedExperimentsForClosedMode", string.Empty, null));
			}

			if (this.PathForExportedExperimentsForUDTMode != null && !Directory.Exists(this.PathForExportedExperimentsForUDTMode))
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_ExportExperimentUDTMode });
				results.AddResult(new ValidationResult(message, this, "PathForExportedExperimentsForUDTMode", string.Empty, null));
			}

			if (this.PathForReportProfiles != null && !Directory.Exists(this.PathForReportProfiles))
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_Reportprofiles });
				results.AddResult(new ValidationResult(message, this, "PathForReportProfiles", string.Empty, null));
			}

			if (this.PathForRetTemplateFiles != null && !Directory.Exists(this.PathForRetTemplateFiles))
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_ExperimentFiles });
				results.AddResult(new ValidationResult(message, this, "PathForRetTemplateFiles", string.Empty, null));
			}

			// Its switch also clears EnableImportForUnclearSamplesIds when turned off, but that
			// flag plays no part in any check here.
			if (this.PathForQIAsymphonySP != null && !Directory.Exists(this.PathForQIAsymphonySP) && this.ImportQIAsymphonySP)
			{
				RalsatraMessage message = new RalsatraMessage(MessageKeys.Validation_LocalSettings_PathDoesNotExist, new[] { MessageKeys.Validation_LocalSettings_SampleID_QS_SP });
				results.AddResult(new ValidationResult(message, this, "PathForQIAsymphonySP", string.Empty, null));
			}
		}

		#endregion

		#region ICloneable

		/// <summary>
		/// Casts the object returned by the base Clone to this type. How deep the copy goes is
		/// decided by the base class.
		/// </summary>
		public LocalSettings DeepClone()
		{
			return (LocalSettings)base.Clone();
		}

		/// <summary>
		/// Same as DeepClone, but goes through the base CloneWithoutPersistenceInformation method.
		/// </summary>
		public LocalSettings DeepCloneWithoutPersistenceInformation()
		{
			return (LocalSettings)base.CloneWithoutPersistenceInformation();
		}

		#endregion ICloneable

	}
}
