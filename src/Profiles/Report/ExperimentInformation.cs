/*
 * Carries eleven bool switches that decide which experiment-run details go into a result report,
 * and all of them are false on a new instance. Each setter writes its field and calls
 * OnPropertyChanged with the property's own name, but only when the value changes, so bound views
 * refresh once per real edit and stay silent on repeated writes. The flags are independent: no
 * property reads or adjusts another. DeepClone returns a copy typed as this class from the base
 * Clone.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles.Report
{
    /// <summary>
    /// Experiment information to be included in an experiment result report.
    /// </summary>
    [Serializable]
    public class ExperimentInformation : ObjectModelBase
    {
        /// <summary>
        /// Field order differs from property order, because the configuration field is declared
        /// last while its property comes before the cycler errors one. Each property touches only
        /// its own field, so neither order links the flags.
        /// </summary>
        private bool showRunName;
        private bool showRunPerformedWith;
        private bool showRuntime;
        private bool showRunStatus;
        private bool showRunOperator;
        private bool showRunFinishedBy;
        private bool showRunComment;
        private bool showRunWorklist;
        private bool showRunRotorTypeAndReactionVolume;
        private bool showRunCyclerErrors;
        private bool showRunConfiguration;

        /// <summary>
        /// Constructor
        /// </summary>
        public ExperimentInformation()
        { 
        }

        /// <summary>
        /// Show run name
        /// </summary>
        public virtual bool ShowRunName
        {
            get { return showRunName; }
            set
            {
                // Comparing first keeps a write of the current value silent. For example, false
                // over false raises nothing, while true over false raises ShowRunName once.
                if (showRunName != value)
                {
                    showRunName = value;
                    OnPropertyChanged("ShowRunName");
                }
            }
        }

        /// <summary>
        /// Show ExperimentType performed with
        /// </summary>
        public virtual bool ShowRunPerformedWith
        {
            get { return showRunPerformedWith; }
            set
            {
                if (showRunPerformedWith != value)
                {
                    showRunPerformedWith = value;
                    // Every notification string in this class equals its property name. Bindings
                    // depend on that exact text, so renaming a property means changing the string
                    // with it.
                    OnPropertyChanged("ShowRunPerformedWith");
                }
            }
        }

        /// <summary>
        /// Show runtime
        /// </summary>
        public virtual bool ShowRuntime
        {
            get { return showRuntime; }
            set
            {
                if (showRuntime != value)
                {
                    showRuntime = value;
                    // The name is ShowRuntime, without the Run prefix the other flags carry, and
                    // the notification uses that same spelling.
                    OnPropertyChanged("ShowRuntime");
                }
            }
        }

        /// <summary>
        /// Show run status
        /// </summary>
        public virtual bool ShowRunStatus
        {
            get { return showRunStatus; }
            set
            {
                if (showRunStatus != value)
                {
                    showRunStatus = value;
                    OnPropertyChanged("ShowRunStatus");
                }
            }
        }

        /// <summary>
        /// Show user name of the operator
        /// </summary>
        public virtual bool ShowRunOperator
        {
            get { return showRunOperator; }
            set
            {
                if (showRunOperator != value)
                {
                    showRunOperator = value;
                    // Only this flag changes here. The operator flag and the finished-by flag are
                    // separate, so showing one never shows the other.
                    OnPropertyChanged("ShowRunOperator");
                }
            }
        }

        /// <summary>
        /// Show user name of the user who completed the run
        /// </summary>
        public virtual bool ShowRunFinishedBy
        {
            get { return showRunFinishedBy; }
            set
            {
                if (showRunFinishedBy != value)
                {
                    showRunFinishedBy = value;
                    OnPropertyChanged("ShowRunFinishedBy");
                }
            }
        }

        /// <summary>
        /// Show run comment
        /// </summary>
        public virtual bool ShowRunComment
        {
            get { return showRunComment; }
            set
            {
                if (showRunComment != value)
                {
                    showRunComment = value;
                    OnPropertyChanged("ShowRunComment");
                }
            }
        }

        /// <summary>
        /// Show run worklist
        /// </summary>
        public virtual bool ShowRunWorklist
        {
            get { return showRunWorklist; }
            set
            {
                if (showRunWorklist != value)
                {
                    showRunWorklist = value;
                    OnPropertyChanged("ShowRunWorklist");
                }
            }
        }

        /// <summary>
        /// Show run rotor type and reaction volume
        /// </summary>
        public virtual bool ShowRunRotorTypeAndReactionVolume
        {
            get { return showRunRotorTypeAndReactionVolume; }
            set
            {
                if (showRunRotorTypeAndReactionVolume != value)
                {
                    showRunRotorTypeAndReactionVolume = value;
                    // One flag covers both rotor type and reaction volume, so these settings
                    // cannot show one without the other.
                    OnPropertyChanged("ShowRunRotorTypeAndReactionVolume");
                }
            }
        }

        /// <summary>
        /// Show run configuration
        /// </summary>
        public virtual bool ShowRunConfiguration
        {
            get { return showRunConfiguration; }
            set
            {
                if (showRunConfiguration != value)
                {
                    showRunConfiguration = value;
                    OnPropertyChanged("ShowRunConfiguration");
                }
            }
        }

        /// <summary>
        /// Show run errors
        /// </summary>
        public virtual bool ShowRunCyclerErrors
        {
            get { return showRunCyclerErrors; }
            set
            {
                if (showRunCyclerErrors != value)
                {
                    showRunCyclerErrors = value;
                    // The notification uses the property name ShowRunCyclerErrors, not the shorter
                    // wording of its summary.
                    OnPropertyChanged("ShowRunCyclerErrors");
                }
            }
        }
        
        /// <summary>
        /// Deep clone of object.
        /// </summary>
        public new ExperimentInformation DeepClone()
        {
            // The new modifier hides the inherited DeepClone. The base Clone result is cast to
            // this type, and a result of any other type would make the cast throw
            // InvalidCastException.
            return (ExperimentInformation)base.Clone();
        }
    }
}
