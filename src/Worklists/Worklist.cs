#region Usings

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Security;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ralsatra.ApplicationFramework.Internationalization;

using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Resources;
using Ident.ObjectModel.Worklists.WorklistImportExport;
using Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony;
using Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.FourthLevel;
using Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.ThirdLevel;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

#endregion

namespace Ident.ObjectModel.Worklists
{
	///<summary>represents a worklist in the system</summary>
	[Serializable]
	[HasSelfValidation]
	public class Worklist:ObjectModelBase
	{
		#region Constructors/Destructor
		///<summary>initialize</summary>
		public Worklist()
		{
			// Every collection is created here, so the validation methods and lookups can read
			// Count and enumerate without null checks on a newly constructed worklist.
			worklistTubes   = new RalsatraObservableList<WorklistTube>();
			worklistAssays  = new RalsatraObservableList<WorklistAssay>();
			samplePrepBatches = new RalsatraObservableList<SamplePrepBatch>();
			samplePrepLoadedKits = new RalsatraObservableList<SamplePrepLoadedKit>();
			messageList = new RalsatraObservableList<QIAsymphonyMessage>();
			// A new worklist starts as Unprocessed. The date fields keep DateTime.MinValue until
			// they are set.
			worklistRunStatus = WorklistRunStatus.Unprocessed;
		}
		#endregion

		#region Public properties
		///<summary>gets or sets the name of the worklist to be added</summary>
		[StringLengthValidator(1,80,MessageTemplateResourceType = typeof(ErrorMessages),MessageTemplateResourceName = "Validation_Worklist_Name")]
		public virtual string Name
		{
			get{return(name);}
			set
			{
				// PropertyChanged is raised only on an actual change. Setting the same name again
				// sends no notification. The StringLengthValidator requires 1 to 80 characters.
				if(name != value)
				{
					name = value;
					OnPropertyChanged("Name");
				}
			}
		}

		///<summary>gets or sets the name of the user who created the worklist</summary>
		public virtual string CreatorName
		{
			get{return(creatorName);}
			set
			{
				if(creatorName != value)
				{
					creatorName = value;
					OnPropertyChanged("CreatorName");
				}
			}
		}
		///<summary>gets or sets the name of the user who made the last modifications</summary>
		public virtual string LastModifierName
		{
			get{return(lastModifierName);}
			set
			{
				if(lastModifierName != value)
				{
					lastModifierName = value;
					OnPropertyChanged("LastModifierName");
				}
			}
		}
		///<summary>gets or sets the name of the last user of the worklist</summary>
		public virtual string LastUserName
		{
			get{return(lastUserName);}
			set
			{
				if(lastUserName != value)
				{
					lastUserName = value;
					OnPropertyChanged("LastUserName");
				}
			}
		}
		///<summary>gets or set the applicationMode</summary>
		public virtual ApplicationMode ApplicationMode
		{
			get{return(applicationMode);}
			set
			{
				if(applicationMode != value)
				{
					applicationMode = value;
					OnPropertyChanged("ApplicationMode");
				}
			}
		}

		///<summary>gets or sets the creation date/time of the worklist</summary>
		public virtual DateTime CreationDate
		{
			get{return(creationDate);}
			set
			{
				if(creationDate != value)
				{
					creationDate = value;
					OnPropertyChanged("CreationDate");
				}
			}
		}
		///<summary>gets or sets the source the data contained in this worklist</summary>
		public virtual WorklistSource Source
		{
			get{return(source);}
			set
			{
				if(source != value)
				{
					source = value;
					OnPropertyChanged("Source");
				}
			}
		}
		///<summary>gets or sets the status the worklist indicate how far it was processed</summary>
		public virtual WorklistRunStatus WorklistRunStatus
		{
			get{return(worklistRunStatus);}
			set
			{
				if(worklistRunStatus != value)
				{
					worklistRunStatus = value;
					OnPropertyChanged("WorklistRunStatus");
				}
			}
		}
		///<summary>gets or sets the last modified date/time of the worklist</summary>
		public virtual DateTime LastModifiedDate
		{
			get{return(lastModifiedDate);}
			set
			{
				if(lastModifiedDate != value)
				{
					lastModifiedDate = value;
					OnPropertyChanged("LastModifiedDate");
				}
			}
		}
		///<summary>gets or sets the last used date/time of the worklist</summary>
		public virtual DateTime? LastUsedDate
		{
			// A null value means the worklist has not been used. CreationDate and LastModifiedDate
			// are not nullable and cannot express this.
			get{return(lastUsedDate);}
			set
			{
				if(lastUsedDate != value)
				{
					lastUsedDate = value;
					OnPropertyChanged("LastUsedDate");
				}
			}
		}
		///<summary>gets or sets if the worklists data is locked and cannot be modified</summary>
		public virtual bool IsLocked
		{
			get{return(isLocked);}
			set
			{
				if(isLocked != value)
				{
					isLocked = value;
					OnPropertyChanged("IsLocked");
				}
			}
		}
		///<summary>gets or sets if the worklists is mark as finished and cannot be run any more</summary>
		public virtual bool IsMarkedAsFinished
		{
			get{return(isMarkedAsFinished);}
			set
			{
				if(isMarkedAsFinished != value)
				{
					isMarkedAsFinished = value;
					OnPropertyChanged("IsMarkedAsFinished");
				}
			}
		}

		///<summary>gets or sets the reaction volume of the worklist (or master mix)</summary>
		public virtual double ReactionVolume
		{
			get{return(reactionVolume);}
			set
			{
				if(reactionVolume != value)
				{
					reactionVolume = value;
					OnPropertyChanged("ReactionVolume");
				}
			}
		}
		///<summary>gets or sets the name of the rotor type the overall config file needs</summary>
		public virtual string RotorTypeName
		{
			get{return(rotorTypeName);}
			set
			{
				if(rotorTypeName != value)
				{
					rotorTypeName = value;
					OnPropertyChanged("RotorTypeName");
				}
			}
		}

		/// <summary>Gets or sets the tubes used in the worklist</summary>
		public virtual IRalsatraObservableList<WorklistTube> WorklistTubes
		{
			get { return worklistTubes; }
			protected set
			{
				// Unlike the other collection setters, this one raises PropertyChanged even when
				// the same list is assigned again. The setter is protected, so outside code
				// changes the contents and not the list instance.
				worklistTubes = value;
				OnPropertyChanged("WorklistTubes");
			}
		}

		/// <summary>Gets or sets the worklist entries used in the worklist</summary>
		public virtual IRalsatraObservableList<WorklistAssay>	WorklistAssays
		{
			get { return worklistAssays; }
			protected set
			{
				// This setter raises PropertyChanged on every assignment, with no equality check.
				worklistAssays = value;
				OnPropertyChanged("WorklistAssays");
			}
		}
		///<summary>gets or sets the external orderID related to this experiment</summary>
		public virtual string ExternalOrderID
		{
			get
			{
				return (externalOrderID);
			}
			set
			{
				// This is the only scalar setter that notifies even when the value is unchanged.
				externalOrderID = value;
				OnPropertyChanged("ExternalOrderID");
			}
		}

		/// <summary>Gets or sets a value indicating whether can run prohibited.</summary>
		/// <value><c>true</c> if [can run prohibited]; otherwise, <c>false</c>.</value>
		public virtual bool CanRunProhibited
		{
			get
			{
				return (canRunProhibited);
			}
			set
			{
				if(canRunProhibited != value)
				{
					canRunProhibited = value;
					OnPropertyChanged("CanRunProhibited");
				}
			}
		}


		/// <summary>Gets or sets the assay rack identifier.</summary>
		/// <value>The assay rack identifier.</value>
		public virtual string AssayRackId
		{
			get
			{
				return (assayRackId);
			}
			set
			{
				if(assayRackId != value)
				{
					assayRackId = value;
					OnPropertyChanged("AssayRackId");
				}
			}
		}

		/// <summary>
		/// Gets or sets the full QIASymphony AS result file name
		/// </summary>
		public virtual string QIASymphonyAsResultFile
		{
			get
			{
				return qiaSymphonyAsResultFile;
			}
			set
			{
				if (qiaSymphonyAsResultFile != value)
				{
					qiaSymphonyAsResultFile = value;
					OnPropertyChanged("QIASymphonyAsResultFile");
				}
			}
		}

		/// <summary>
		/// Serial Number from Symphony AS Device automation QIAsymphony
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1709", Justification = "AB: Named for better understanding of field value.")]
		public virtual string QSASSerialNumber
		{
			get { return symphonyASSerialNumber; }
			set
			{
				if( symphonyASSerialNumber != value )
				{
					symphonyASSerialNumber = value;
					OnPropertyChanged("QSASSerialNumber");
				}
			}
		}

		/// <summary>
		/// Software Version used on Symphony
		/// </summary>
		public virtual string SoftwareVersion
		{
			get { return softwareVersion; }
			set
			{
				if (softwareVersion != value)
				{
					softwareVersion = value;
					OnPropertyChanged("SoftwareVersion");
				}
			}
		}

		/// <summary>
		/// Operator name from Symphony AS Device
		/// </summary>
		public virtual string QSOperatorName
		{
			get { return symphonyOperatorName; }
			set
			{
				if( symphonyOperatorName != value )
				{
					symphonyOperatorName = value;
					OnPropertyChanged("QSOperatorName");
				}
			}
		}

		/// <summary>Gets or sets the full name of the process configuration file (RGA-Profile).</summary>
		/// <value>The full name of the process configuration file.</value>
		public virtual string ProcessConfigurationProfile
		{
			get
			{
				return (processConfigurationProfile);
			}
			set
			{
				if(processConfigurationProfile != value)
				{
					processConfigurationProfile = value;
					OnPropertyChanged("ProcessConfigurationProfile");
				}
			}
		}

		/// <summary>
		/// Start time of processing on Symphony AS Device (from QIASymphony result)
		/// </summary>
		public virtual DateTime? StartOfAssaySetupRun
		{
			get { return startOfAssaySetupRun; }
			set
			{
				if( startOfAssaySetupRun != value )
				{
					startOfAssaySetupRun = value;
					OnPropertyChanged("StartOfAssaySetupRun");
				}
			}
		}

		/// <summary>
		/// End time of processing on Symphony AS Device (from the QIASymphony result)
		/// </summary>
		public virtual DateTime? EndOfAssaySetupRun
		{
			get { return endOfAssaySetupRun; }
			set
			{
				if( endOfAssaySetupRun != value )
				{
					endOfAssaySetupRun = value;
					OnPropertyChanged("EndOfAssaySetupRun");
				}
			}
		}

		/// <summary>
		/// Serial Number from Symphony SP Device automation QIAsymphony
		/// </summary>
		public virtual string SPDeviceSerial
		{
			get { return symphonySPSerialNumber; }
			set
			{
				if (symphonySPSerialNumber != value)
				{
					symphonySPSerialNumber = value;
					OnPropertyChanged("SPDeviceSerial");
				}
			}
		}

		/// <summary>
		/// Time zone from Symphony SP Device
		/// </summary>
		public virtual string SamplePrepTimeZone
		{
			get { return samplePrepTimeZone; }
			set
			{
				if (samplePrepTimeZone != value)
				{
					samplePrepTimeZone = value;
					OnPropertyChanged("SamplePrepTimeZone");
				}
			}
		}

		/// <summary>
		/// Contains the sample transfer concepts plate layouts
		/// </summary>
		public virtual IRalsatraObservableList<SamplePrepBatch> SamplePrepBatches
		{
			get { return samplePrepBatches; }
			protected set
			{
                // The list is compared by reference, so a different list with the same contents
                // still counts as a change.
                if(samplePrepBatches != value)
				{
				    samplePrepBatches = value;
				    OnPropertyChanged("SamplePrepBatches");
				}
			}
		}

		/// <summary>
		/// Contains the sample transfer used sample prep kits
		/// </summary>
		public virtual IRalsatraObservableList<SamplePrepLoadedKit> SamplePrepLoadedKits
		{
			get { return samplePrepLoadedKits; }
			protected set
			{
				if (samplePrepLoadedKits != value)
				{
					samplePrepLoadedKits = value;
					OnPropertyChanged("SamplePrepLoadedKits");
				}
			}
		}

		/// <summary>
		/// Holds the messages from QIAsymphony instrument
		/// </summary>
		public virtual IRalsatraObservableList<QIAsymphonyMessage> Messages
		{
			get { return messageList; }
			protected set
			{
				if (messageList != value)
				{
					messageList = value;
					OnPropertyChanged("Messages");
				}
			}
		}
		#endregion

		#region Validation
		///<summary>validation if the tube position entries are one based and are strictly increasing with no spaces</summary>
		///<param name="results">Validation results collection to add results to.</param>
		[SelfValidation]
		public void Validation_TubePositionsStrictlyIncreasing(ValidationResults results)
		{
			// An empty tube list gives no result here. Whether a worklist without tubes is
			// acceptable is left to other rules.
			if(worklistTubes.Count == 0)
			{
				return;
			}

			// The tube positions are gathered into this list so that they can be sorted without
			// reordering worklistTubes itself.
			var tubePositions = new List<int>();
			//check if duplicate entries in the tubepositions
			foreach(var tube in worklistTubes)
			{
				// The first duplicate stops the whole check, so a worklist with a duplicate never
				// gets its start or gap reported in the same pass. For 1,1,2 only position 1 is
				// reported as not unique.
				if(tubePositions.Contains(tube.Position))
				{
					var msg = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_Experiment_TubePositionsNotUnique,tube.Position);
					results.AddResult(new ValidationResult(msg,this,"WorklistTubes",String.Empty,null));
					return;
				}
				tubePositions.Add(tube.Position);
			}

			//sort list
			tubePositions.Sort();

			// The list is sorted, so the first element is the smallest position. After the
			// duplicate check, a smallest position of 1 plus no gaps means positions run exactly
			// 1..Count. For example 2,3,4 fails here, before any gap is looked for.
			if(tubePositions.FirstOrDefault() != 1)
			{
				var msg = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_Experiment_TubePositionsDoNotStartAtOne);
				results.AddResult(new ValidationResult(msg,this,"WorklistTubes",String.Empty,null));
				return;
			}

			//iterate over positions an compare with expected position
			int expectedPosition = 0;
			foreach(var position in tubePositions)
			{
				if(expectedPosition + 1 != position)
				{
					var msg = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_Experiment_TubePositionMissing,position);
					results.AddResult(new ValidationResult(msg,this,"WorklistTubes",String.Empty,null));
					return; //return if found error, only report first missing position
				}
				expectedPosition++;				
			}
		}

		///<summary>validate if there are at least one Assay</summary>
		///<param name="results">Validation results collection to add results to.</param>
		[SelfValidation]
		public void Validation_AtLeastOneAssay(ValidationResults results)
		{
			// Assays are counted only. Assays that have no samples or targets still pass this
			// check.
			if(worklistAssays.Count == 0)
			{
				var msg = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_Worklist_NoAssay);
				results.AddResult(new ValidationResult(msg,this,"WorklistAssays",String.Empty,null));
			}
		}

		///<summary>validate if the reaction volume is greater zero</summary>
		///<param name="results">Validation results collection to add results to.</param>
		[SelfValidation]
		public void Validation_ReactionVolumeGreaterZero(ValidationResults results)
		{
			// Zero and negative volumes fail. Any positive value passes, because no upper bound is
			// checked here.
			if(reactionVolume <= 0)
			{
				var msg = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_Worklist_ReactionVolumeGreaterZero);
				results.AddResult(new ValidationResult(msg,this,"ReactionVolume",String.Empty,null));
			}
		}
		#endregion

		#region Public methods
		/// <summary>Gets the sample at the specified tube position.</summary>
		/// <param name="tubePosition">The tube position.</param>
		/// <returns>Null if nothing found else the worklist sample found</returns>
        public WorklistSample GetSampleByTubePosition(int tubePosition)
        {
            // The lookup goes through the targets' TubePositions and not through WorklistTubes, so
            // a position that only exists as a tube returns null. If several samples share the
            // position, the first in assay, sample and target order wins.
            return (from a in WorklistAssays
                    from s in a.WorklistSamples
                    from t in s.WorklistTargets
                    where t.TubePositions.Contains(tubePosition)
                    select s).FirstOrDefault();
        }

		/// <summary>Gets the sample preparation tube at the specified tube position.</summary>
		/// <param name="tubePosition">The tube position.</param>
		/// <returns>null if nothing was found else the worklist tube found</returns>
		public WorklistTube GetTubeByTubePosition(int tubePosition)
		{
			// Position uniqueness is only enforced by validation. Before validation, duplicates
			// can exist, and then the first tube in list order is returned.
			return (from t in WorklistTubes
			        where t.Position == tubePosition
			        select t).FirstOrDefault();
		}

		/// <summary>Gets all targes at the specified tube position.</summary>
		/// <param name="tubePosition">The tube position.</param>
		/// <returns>emtpy collection if nothing found, else them targets</returns>
		public IEnumerable<WorklistTarget> GetTargetsByTubePosition(int tubePosition)
		{
			// This returns a deferred query. It runs each time it is enumerated, so it reflects
			// assays, samples and targets as they are at that moment, not when the method was
			// called. A target can list several tube positions, so one target can match many
			// positions. An unknown position gives an empty sequence, never null.
			return (from a in WorklistAssays
			        from s in a.WorklistSamples
			        from t in s.WorklistTargets
			        where t.TubePositions.Contains(tubePosition)
			        select t);
		}

		/// <summary>Gets the assay at the specified tube position.</summary>
		/// <param name="tubePosition">The tube position.</param>
		/// <returns>null if nothing found else the worklist assay</returns>
        public WorklistAssay GetAssayByTubePosition(int tubePosition)
        {
            // The search follows the same path as GetSampleByTubePosition and returns the owning
            // assay of the first matching target, or null.
            return (from a in WorklistAssays
                    from s in a.WorklistSamples
                    from t in s.WorklistTargets
                    where t.TubePositions.Contains(tubePosition)
                    select a).FirstOrDefault();
        }
		#endregion

		#region ICloneable members
		///<summary>does a deep clone of the object.</summary>
		///<returns>cloned object</returns>
		public Worklist DeepClone()
		{
			// The object is cast to Worklist from the result of the base Clone. The depth of the
			// copy depends on that base implementation.
			return (Worklist)Clone();
		}

		///<summary>does a deep clone of the object. But does not copy any persistence information</summary>
		///<returns>cloned object</returns>
		public Worklist DeepCloneWithoutPersistenceInformation()
		{
			// The base implementation decides which persistence information is left out of the
			// copy.
			return (Worklist)CloneWithoutPersistenceInformation();
		}
		#endregion

		#region Member variables
		private string name;

		private string creatorName;

		private string lastModifierName;

		private string lastUserName;

		private ApplicationMode applicationMode;

		private DateTime creationDate;

		private WorklistSource source;

		private WorklistRunStatus worklistRunStatus;

		private DateTime lastModifiedDate;

		private DateTime? lastUsedDate;

		private bool isLocked;

		private bool isMarkedAsFinished;

		private double reactionVolume;

		private string rotorTypeName;

		private string externalOrderID;

		private bool canRunProhibited;

		private IRalsatraObservableList<WorklistTube> worklistTubes;

		private IRalsatraObservableList<WorklistAssay> worklistAssays;

		private string assayRackId;

		private string qiaSymphonyAsResultFile;

		private string symphonyASSerialNumber;

		private string softwareVersion;
		
		private string symphonyOperatorName;

		private string processConfigurationProfile;

		private DateTime? startOfAssaySetupRun;

		private DateTime? endOfAssaySetupRun;
		#endregion

		private string symphonySPSerialNumber;

		/// <summary>
		/// Time Zone from QIASymphony SP instrument
		/// </summary>
		private string samplePrepTimeZone;

		private IRalsatraObservableList<SamplePrepBatch> samplePrepBatches;

		private IRalsatraObservableList<SamplePrepLoadedKit> samplePrepLoadedKits;

		/// <summary>
		/// Messages from QIAsymphony instrument
		/// </summary>
		private IRalsatraObservableList<QIAsymphonyMessage> messageList;

	}//EoC
}//EoN
