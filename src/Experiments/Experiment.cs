/*
 * Holds the full state of one experiment: its assays with their samples and targets, the physical
 * tubes, worklist details, run and analysis results, and warning and error lists. Each settable
 * property writes a private field and raises a change notification named after itself, in most
 * cases only when the new value differs. Tube position is the key that joins the two hierarchies:
 * targets list the positions they occupy and tubes carry one Position, and the lookup helpers join
 * on it. A self-validation method checks that the tube positions run 1..n with no gaps and no
 * repeats.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.CustomAttributes;
using Ralsatra.ApplicationFramework.Foundation.Security;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ralsatra.ApplicationFramework.Internationalization;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments.AnalysisResult;
using Ident.ObjectModel.Experiments.RunResult;
using Ident.ObjectModel.Profiles.Assay.Run;
using static Ident.ObjectModel.Resources.ErrorMessages;


namespace Ident.ObjectModel.Experiments
{
    /// <summary>
    /// Serializable lets the runtime serializer write out the private fields below.
    /// HasSelfValidation makes the Enterprise Library validation block look for methods marked
    /// SelfValidation, such as the tube position check further down.
    /// </summary>
    [Serializable]
    [HasSelfValidation]
    public class Experiment : ExperimentHeader
    {
        #region Ctor
        /// <summary>
        /// Fills every collection with an empty observable list, so callers and the lookup helpers
        /// never meet a null list on a new instance.
        /// </summary>
        public Experiment()
        {
            // The collection setters are protected, so outside code changes these lists by adding
            // and removing items rather than by replacing them.
            this.assays = new RalsatraObservableList<Assay>(new List<Assay>());

            this.tubes = new RalsatraObservableList<Tube>(new List<Tube>());
            this.warnings = new RalsatraObservableList<string>(new List<string>());
            this.errors = new RalsatraObservableList<string>(new List<string>());
            // Both worklist dates start at the same fixed value rather than at DateTime.MinValue.
            // Code that compares them sees them as equal until one is assigned.
            this.worklistCreationDate = new DateTime(1970, 1, 1);
            this.worklistLastModified = new DateTime(1970, 1, 1);
            // Guid.Empty marks an experiment whose ApplicationId has not been assigned yet.
            this.applicationId = Guid.Empty;
        }
        #endregion

        #region Public properties
        [NotPersisted]
        public virtual RunProfile MergedRunProfile
        {
            get
            {
                return mergedRunProfile;
            }
            set
            {
                // The pattern here is used by most setters: compare, store, then notify. Assigning
                // the current value again raises nothing.
                if (mergedRunProfile != value)
                {
                    mergedRunProfile = value;
                    // The string passed must match the property name exactly, or listeners that
                    // watch this property are not told of the change.
                    OnPropertyChanged("MergedRunProfile");
                }
            }
        }
        /// <summary>
        /// Gets or sets the instrument serial number for the experiment. Do not use to identify the running instrument.
        /// </summary>
        public virtual string InstrumentSerialNumber
        {
            get { return instrumentSerialNumber; }
            set
            {
                // For string properties != compares contents, so assigning an equal string held in
                // a different instance raises no notification.
                if (instrumentSerialNumber != value)
                {
                    instrumentSerialNumber = value;
                    OnPropertyChanged("InstrumentSerialNumber");
                }
            }
        }

        public virtual ApplicationMode ApplicationMode
        {
            get { return applicationMode; }
            set
            {
                if (applicationMode != value)
                {
                    applicationMode = value;
                    OnPropertyChanged("ApplicationMode");
                }
            }
        }

        public virtual IRalsatraObservableList<Assay> Assays
        {
            get
            {
                return assays;
            }

            // Unlike most setters, this one has no equality check. Every assignment raises
            // "Assays", even when the same list is assigned again.
            protected set
            {
                assays = value;
                OnPropertyChanged("Assays");
            }
        }

        public virtual IRalsatraObservableList<string> Warnings
        {
            get { return warnings; }
            protected set
            {
                if(warnings != value)
                {
                    warnings = value;
                    OnPropertyChanged("Warnings");
                }
            }
        }

        public virtual IRalsatraObservableList<string> Errors
        {
            get { return errors; }
            protected set
            {
                if(errors != value)
                {
                    errors = value;
                    OnPropertyChanged("Errors");
                }
            }
        }

        public virtual ExperimentStatus ExperimentStatus
        {
            get
            {
                return experimentStatus;
            }
            set
            {
                if(experimentStatus != value)
                {
                    experimentStatus = value;
                    OnPropertyChanged("ExperimentStatus");
                }
            }
        }

        /// <summary>
        /// Gets or sets the archival status for the experiment.
        /// </summary>
        public virtual ArchivalStatus ArchivalStatus
        {
            get{return archivalStatus;}
            set
            {
                if(archivalStatus != value)
                {
                    archivalStatus = value;
                    OnPropertyChanged("ArchivalStatus");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the operator for the experiment.
        /// </summary>
        public virtual string OperatorName
		{
			get{return operatorName;}
			set
			{
                if(operatorName != value)
                {
				    operatorName = value;
				    OnPropertyChanged("OperatorName");
			    }
			}
		}

		/// <summary>
        /// Gets or sets the value of the rection volume for the experiment.
		/// </summary>
		public virtual double ReactionVolume
		{
			get{return reactionVolume;}
			set
			{
                // Because NaN never equals itself, assigning NaN raises the notification every
                // time, even when the field already holds NaN.
                if(reactionVolume != value)
                {
				    reactionVolume = value;
				    OnPropertyChanged("ReactionVolume");
				}
			}
		}

		/// <summary>
        /// Gets or sets the work list name. For all QIAsymphony Assays except for HCV, this holds the work list name, which is the name of the orginal work list file
        /// (without file extension) that is used to start an experiment.
        /// For a QIAsymphony HCV Assay (version 2.x), this property contains the string "samples in worklists  " followed by all the original work list file names
        /// (without file extension) that are used to start an experiment separated by blanks.
        /// For a QIAsymphony HCV Assay (version 9.x), this property contains the string "A bundle experiment containing" followed by the number of experiments 
        /// </summary>
		public virtual string WorklistName
		{
			get { return worklistName; }
			set
			{
                if (worklistName != value)
                {
				    worklistName = value;
				    OnPropertyChanged("WorklistName");
                }
			}
		}

		/// <summary>
        /// Gets or sets the name of the work list creator.
		/// </summary>
		public virtual string WorklistCreatorName
		{
			get { return worklistCreatorName; }
			set
			{
                if (worklistCreatorName != value)
                {
				    worklistCreatorName = value;
				    OnPropertyChanged("WorklistCreatorName");
				}
			}
		}

		/// <summary>
        /// Gets or sets the work list source.
        /// </summary>
        public virtual WorklistSource WorklistSource
        {
            get 
            {   
                return worklistSource; 
            }

            set
            {
                if (worklistSource != value)
                {
                    worklistSource = value;
                    OnPropertyChanged("WorklistSource");
                }

            }
        }

        /// <summary>
        /// Gets or sets the date the work list is created.
        /// </summary>
        public virtual DateTime WorklistCreationDate
        {
            get 
            {   
                return worklistCreationDate;
            }

            set
            {
                if (worklistCreationDate != value)
                {
                    worklistCreationDate = value;
                    OnPropertyChanged("WorklistCreationDate");
                }

            }
        }

        /// <summary>
        /// Gets or sets the date the work list is last modified.
        /// </summary>
        public virtual DateTime WorklistLastModified
        {
            get
            {
                return worklistLastModified;
            }

            set
            {
                if (worklistLastModified != value)
                {
                    worklistLastModified = value;
                    OnPropertyChanged("WorklistLastModified");
                }
            }
        }

        /// <summary>
        /// Gets or sets the status of locking. True if the work list is locked; otherwise false.
        /// </summary>
        public virtual bool WorklistLocked
        {
            get
            {
                return worklistLocked;
            }

            set
            {
                if (worklistLocked != value)
                {
                    worklistLocked = value;
                    OnPropertyChanged("WorklistLocked");
                }
            }
        }

        /// <summary>
        /// Gets or sets the work list's last modified by name.
        /// </summary>
        public virtual string WorklistLastModifiedBy
        {
            get
            {
                return worklistLastModifiedBy;
            }

            set
            {
                if (worklistLastModifiedBy != value)
                {
                    worklistLastModifiedBy = value;
                    OnPropertyChanged("WorklistLastModifiedBy");
                }
            }
        }

        /// <summary>
        /// Gets or sets the software version of the computer on which the experiment was run.
        /// </summary>
        public virtual string RunOnSoftwareVersion
        {
            get
            {
                return runOnSoftwareversion;
            }

            set
            {
                if (runOnSoftwareversion != value)
                {
                    runOnSoftwareversion = value;
                    OnPropertyChanged("RunOnSoftwareVersion");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Application ID that uniquely identifies this experiment.
        /// </summary>
        public virtual Guid ApplicationId
        {
            get { return applicationId; }
            set
            {
                if (applicationId != value)
                {
                    applicationId = value;
                    OnPropertyChanged("ApplicationId");
                }
            }
        }

        public virtual ExperimentRunResult RunResult
        {
            get { return runResult; }
            set
            {
                if (runResult != value)
                {
                    runResult = value;
                    OnPropertyChanged("RunResult");
                }
            }
        }

        public virtual ExperimentAnalysisResultBase AnalysisResult
        {
            get
            {
                return analysisResult;
            }
            set
            {
                if (analysisResult != value)
                {
                    analysisResult = value; 
                    OnPropertyChanged("AnalysisResult");
                }
            }
        }

        /// <summary>
        /// The setter replaces the list and always notifies. Tube positions are checked by
        /// Validation_TubePositionsStrictlyIncreasing, not at assignment time.
        /// </summary>
        public virtual IRalsatraObservableList<Tube> Tubes
        {
            get { return tubes; }
            protected set
            {
                tubes = value;
                OnPropertyChanged("Tubes");
            }
        }

		/// <summary>
        /// Gets or sets a comment about the experiment.
		/// </summary>
		public virtual string Comment
		{
			get{ return comment;}
			set
			{
                if (comment != value)
                {
				    comment = value;
				    OnPropertyChanged("Comment");
				}
			}
		}

        public virtual string RotorTypeName
        {
            get { return rotorTypeName; }
            set
            {
                if (rotorTypeName != value)
                {
                    rotorTypeName = value;
                    OnPropertyChanged("RotorTypeName");
                }
            }
        }
        
        /// <summary>
        /// This setter has no change check, so every assignment raises "ExternalOrderID", even when
        /// the value is unchanged.
        /// </summary>
        public virtual string ExternalOrderID
        {
            get { return externalOrderId; }
            set
            {
                externalOrderId = value;
                OnPropertyChanged("ExternalOrderID");
            }
        }

        /// <summary>
        /// Gets or sets the run release of the experiment.
        /// </summary>
        public virtual RunRelease RunRelease
        {
            get { return runRelease; }
            set
            {
                if (runRelease != value)
                {
                    runRelease = value;
                    OnPropertyChanged("RunRelease");
                }
            }
        }

        public virtual CyclerType CyclerType
        {
            get { return cyclerType; }
            set
            {
                if (cyclerType != value)
                {
                    cyclerType = value;
                    OnPropertyChanged("CyclerType");
                }
            }
        }

        public virtual QIAsymphonyInformation QIAsymphonyInformation
        { 
            get { return qiasymphonyInformation; }
            set
            {
                if (qiasymphonyInformation != value)
                {
                    qiasymphonyInformation = value;
                    OnPropertyChanged("QIAsymphonyInformation");
                }
            }
        }

        public virtual bool IsProcessingOfUnclearSampleAllowed
        {
            get
            {
                return isProcessingOfUnclearSampleAllowed;
            }
            set
            {
                if (isProcessingOfUnclearSampleAllowed != value)
                {
                    isProcessingOfUnclearSampleAllowed = value;
                    OnPropertyChanged("IsProcessingOfUnclearSampleAllowed");
                }
            }
        }

        #region Validation
        /// <summary>
        /// The validation block calls this method through the SelfValidation attribute. Each branch
        /// returns straight after adding a result, so one call reports at most one problem: a
        /// repeated position first, then a lowest position other than 1, then a gap.
        /// </summary>
        [SelfValidation]
        public void Validation_TubePositionsStrictlyIncreasing(ValidationResults results)
        {
            // With no tubes there is nothing to order, so an empty experiment passes this check.
            if (tubes.Count == 0)
            {
                return;
            }

            List<int> currentTubes = new List<int>();

            // Repeats are found in the order the tubes are listed. For positions 2, 1, 2, the
            // repeat of 2 is reported and the later checks are skipped.
            foreach (var tube in Tubes)
            {
                if (currentTubes.Contains(tube.Position))
                {
                    RalsatraMessage validationMessage = new RalsatraMessage(MessageKeys.Validation_Experiment_TubePositionsNotUnique, tube.Position);
                    results.AddResult(new ValidationResult(validationMessage, this, "Tubes", String.Empty, null));
                    return;
                }

                currentTubes.Add(tube.Position);
            }

            // Sorting lets the next checks test only the lowest value and each neighbour. Tubes
            // may therefore be listed in any order.
            currentTubes.Sort();
            // The list is not empty at this point, so FirstOrDefault returns the real lowest
            // position and not a default. For positions 0, 1, 2, the lowest is 0, which fails
            // here.
            if (currentTubes.FirstOrDefault() != 1)
            {
                RalsatraMessage validationMessage = new RalsatraMessage(MessageKeys.Validation_Experiment_TubePositionsDoNotStartAtOne);
                results.AddResult(new ValidationResult(validationMessage, this, "Tubes", String.Empty, null));
                return;
            }
            // The lowest value is known to be 1 here, so the first pass meets prevVal + 1 == 1.
            // Later passes require each position to be exactly one more than the previous one.
            int prevVal = 0;
            foreach (int tubePosition in currentTubes)
            {
                // For positions 1, 2, 4: 1 and 2 match and prevVal becomes 2. Then 4 differs from
                // 3, and the message receives 4, the first position after the gap, not the absent
                // 3.
                if (prevVal + 1 != tubePosition)
                {
                    RalsatraMessage validationMessage = new RalsatraMessage(MessageKeys.Validation_Experiment_TubePositionMissing, tubePosition);
                    results.AddResult(new ValidationResult(validationMessage, this, "Tubes", String.Empty, null));
                    return;
                }
                ++prevVal;
            }
        }
        #endregion

        #region Helper methods
        /// <summary>
        /// Returns the result of the inherited Clone cast to Experiment. The cast throws
        /// InvalidCastException if Clone returns some other type.
        /// </summary>
        public Experiment DeepClone()
        {
            return (Experiment)this.Clone();
        }

        /// <summary>
        /// Same cast as DeepClone, applied to CloneWithoutPersistenceInformation.
        /// </summary>
        public Experiment DeepCloneWithoutPersistenceInformation()
        {
            return (Experiment)this.CloneWithoutPersistenceInformation();
        }

        /// <summary>
        /// Walks assays, then samples, then targets, and returns the first sample that has any
        /// target listing the position, or null if none does. When several samples share a
        /// position, the one from the earliest assay and sample wins.
        /// </summary>
        public Sample GetSampleByTubePosition(int tubePosition)
        {
            return (from a in Assays
                    from s in a.Samples
                    from t in s.Targets
                    where t.TubePositions.Contains(tubePosition)
                    select s).FirstOrDefault();
        }

        /// <summary>
        /// Returns the first tube with a matching Position, or null. Once validation has passed,
        /// positions are unique, so at most one tube can match.
        /// </summary>
        public Tube GetTubeByTubePosition(int tubePosition)
        {
            return (from t in Tubes
                    where t.Position == tubePosition
                    select t).FirstOrDefault();
        }

        /// <summary>
        /// The query runs lazily, so each enumeration reads the collections as they are at that
        /// moment. It yields every matching target, possibly from several samples, and an empty
        /// sequence when nothing matches.
        /// </summary>
        public IEnumerable<Target> GetTargetsByTubePosition(int tubePosition)
        {
            return from a in Assays
                    from s in a.Samples
                    from t in s.Targets
                    where t.TubePositions.Contains(tubePosition)
                    select t;
        }

        /// <summary>
        /// Uses the same join as GetSampleByTubePosition but returns the owning assay, or null when
        /// no target lists the position.
        /// </summary>
        public Assay GetAssayByTubePosition(int tubePosition)
        {
            return (from a in Assays
                    from s in a.Samples
                    from t in s.Targets
                    where t.TubePositions.Contains(tubePosition)
                    select a).FirstOrDefault();
        }

        /*
        * Returns a generic list of the raw curve data of all acquisitions
        * recorded on the given channel.
        */
        [SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures",
            Justification = "Dev: necessary by design")]
        public IList<List<double>> GetAllAcquisitionsPerChannelName(string channelName)
        {
            // Channel names are matched with ==, which is case-sensitive and ordinal. There is one
            // inner list per matching acquisition, in tube order and then in acquisition order.
            // ToList copies each curve's values, so changing an inner list does not touch the
            // acquisition data.
            return (from tube in Tubes
                    from acquisition in tube.Acquisitions
                    where acquisition.AcquisitionSetupKey.ChannelSetupName == channelName
                    select acquisition.RawData.Curve.Data.ToList()).ToList();
        }

        public List<Tube> GetTubesByAssay(Assay assay)
        {
            // Every tube position of every target is considered; each tube is returned once, in
            // tube order.
            return (from tube in Tubes
                    where (from sample in assay.Samples
                           from target in sample.Targets
                           from position in target.TubePositions
                           select position).Contains(tube.Position)
                    select tube).ToList();
        }
        #endregion
        #endregion

        #region Private members
        /// <summary>
        /// These fields back the public properties one for one. Apart from the ones set in the
        /// constructor, they start at their type defaults: null, zero, false, or the first enum
        /// value.
        /// </summary>
        private string instrumentSerialNumber;
        private ApplicationMode applicationMode;
        private IRalsatraObservableList<Assay> assays;
        private ExperimentStatus experimentStatus;
        private ArchivalStatus archivalStatus;
        private string operatorName;
        private double reactionVolume;
        private string rotorTypeName;
        private string worklistName;
        private WorklistSource worklistSource;
        private DateTime worklistCreationDate;
        private DateTime worklistLastModified;
        private string worklistCreatorName;
        private bool worklistLocked;
        private string worklistLastModifiedBy;
        /// <summary>
        /// Backs RunOnSoftwareVersion. The lower-case "v" differs from the property name, which
        /// matters to anything that finds fields by name.
        /// </summary>
        private string runOnSoftwareversion;
        private ExperimentRunResult runResult;
        private ExperimentAnalysisResultBase analysisResult;
        private IRalsatraObservableList<Tube> tubes;
        private string externalOrderId;
        private string comment;
        /// <summary>
        /// Backs MergedRunProfile, the only property marked NotPersisted.
        /// </summary>
        private RunProfile mergedRunProfile;
        /// <summary>
        /// The warnings and errors lists hold plain strings and are created empty in the
        /// constructor. Only derived classes can replace them.
        /// </summary>
        private IRalsatraObservableList<string> warnings;
        private IRalsatraObservableList<string> errors;
        private RunRelease runRelease;
        private Guid applicationId;
        private CyclerType cyclerType;
        private QIAsymphonyInformation qiasymphonyInformation;
        /// <summary>
        /// Starts false, so processing of unclear samples is off until this is set.
        /// </summary>
        private bool isProcessingOfUnclearSampleAllowed;
        #endregion
    }
}
