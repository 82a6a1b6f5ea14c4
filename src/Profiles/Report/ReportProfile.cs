/*
 * Describes what goes into an assay or experiment result report. Eight top-level bool flags switch
 * whole sections on or off, and seven section objects hold the finer per-field flags for those
 * sections. Name, version, creation date and comment come from Profile, and this class's own
 * members raise change notifications the same way, only on real changes. The constructor builds a
 * fresh, all-false instance of every section, so a new profile can be edited without null checks.
 * DeepClone and DeepCloneWithoutPersistenceInformation return typed results from the matching base
 * clone calls.
 */
using System;

namespace Ident.ObjectModel.Profiles.Report
{
    /// <summary>
    /// A report profile defines which information should be included in an assay or experiment result report.
    /// </summary>
    [Serializable]
    public class ReportProfile : Profile
    {
        /// <summary>
        /// These are the section switches. ShowAuditTrail is the only one with no matching section
        /// object below. Flags and section objects are independent: turning a section flag off
        /// leaves that section's per-field flags as they were, and nothing here reads one to decide
        /// the other.
        /// </summary>
        private bool showAssayInformation;
        private bool showUpstreamProcessDetails;
        private bool showExperimentInformation;
        private bool showGraphics;
        private bool showExternalControlsOverview;
        private bool showTestResultsOverview;
        private bool showUpstreamMessage;
        private bool showAuditTrail;

        /// <summary>
        /// Each section object is created in the constructor and replaced only through its property
        /// setter. The profile holds each one by reference, so one instance assigned to two
        /// profiles shows edits made through either of them.
        /// </summary>
        private AssayInformation assayInformation;
        private UpstreamProcessDetails upstreamProcessDetails;
        private ExperimentInformation experimentInformation;
        private Graphics graphics;
        private ExternalControlsOverview externalControlsOverview;
        private TestResultsOverview testResultsOverview;
        private UpstreamMessage upstreamMessage;

        /// <summary>
        /// This uses Profile's parameterless constructor implicitly, so Name and Version stay unset
        /// and must be assigned through their setters. CreationDate starts from Profile's field
        /// initializer.
        /// </summary>
        public ReportProfile()
        {
            // Creating every section here means that on a new profile each section getter returns
            // a non-null object until that section is replaced.
            assayInformation = new AssayInformation();
            upstreamProcessDetails = new UpstreamProcessDetails();
            upstreamMessage = new UpstreamMessage();
            experimentInformation = new ExperimentInformation();
            graphics = new Graphics();
            externalControlsOverview = new ExternalControlsOverview();
            testResultsOverview = new TestResultsOverview();
        }

        /// <summary>
        /// Show assay information section
        /// </summary>
        public virtual bool ShowAssayInformation
        {
            get { return showAssayInformation; }
            set
            {
                if (showAssayInformation != value)
                {
                    showAssayInformation = value;
                    // Changing this flag raises only ShowAssayInformation. The AssayInformation
                    // object and its own flags are not touched.
                    OnPropertyChanged("ShowAssayInformation");
                }
            }
        }

        /// <summary>
        /// Show Upstream Process section
        /// </summary>
        public virtual bool ShowUpstreamProcessDetails
        {
            get { return showUpstreamProcessDetails; }
            set
            {
                if (showUpstreamProcessDetails != value)
                {
                    showUpstreamProcessDetails = value;
                    // Upstream process details and upstream messages are separate sections with
                    // separate flags, so showing one leaves the other's visibility as it was.
                    OnPropertyChanged("ShowUpstreamProcessDetails");
                }
            }
        }

        /// <summary>
        /// Show Experiment Information
        /// </summary>
        public virtual bool ShowExperimentInformation
        {
            get { return showExperimentInformation; }
            set
            {
                if (showExperimentInformation != value)
                {
                    showExperimentInformation = value;
                    OnPropertyChanged("ShowExperimentInformation");
                }
            }
        }

        /// <summary>
        /// Show graphics section
        /// </summary>
        public virtual bool ShowGraphics
        {
            get { return showGraphics; }
            set
            {
                if (showGraphics != value)
                {
                    showGraphics = value;
                    OnPropertyChanged("ShowGraphics");
                }
            }
        }

        /// <summary>
        /// Show external controls overview
        /// </summary>
        public virtual bool ShowExternalControlsOverview
        {
            get { return showExternalControlsOverview; }
            set
            {
                if (showExternalControlsOverview != value)
                {
                    showExternalControlsOverview = value;
                    OnPropertyChanged("ShowExternalControlsOverview");
                }
            }
        }

        /// <summary>
        /// Show test results
        /// </summary>
        public virtual bool ShowTestResultsOverview
        {
            get { return showTestResultsOverview; }
            set
            {
                if (showTestResultsOverview != value)
                {
                    showTestResultsOverview = value;
                    OnPropertyChanged("ShowTestResultsOverview");
                }
            }
        }

        /// <summary>
        /// Show upstream messages
        /// </summary>
        public virtual bool ShowUpstreamMessage
        {
            get { return showUpstreamMessage; }
            set
            {
                if (showUpstreamMessage != value)
                {
                    showUpstreamMessage = value;
                    OnPropertyChanged("ShowUpstreamMessage");
                }
            }
        }

        /// <summary>
        /// Show the audit trail
        /// </summary>
        public virtual bool ShowAuditTrail
        {
            get { return showAuditTrail; }
            set
            {
                if (showAuditTrail != value)
                {
                    showAuditTrail = value;
                    OnPropertyChanged("ShowAuditTrail");
                }
            }
        }

        /// <summary>
        /// Assay information
        /// </summary>
        public virtual AssayInformation AssayInformation
        {
            get
            {
                return assayInformation;
            }

            set
            {
                // The comparison is by reference, not by content. Assigning a different
                // AssayInformation whose flags equal the current ones still raises a notification,
                // while assigning the same instance again raises nothing. Null is accepted and
                // stored like any other value, after which the getter returns null.
                if(!ReferenceEquals(assayInformation, value))
                {
                    assayInformation = value;
                    // Only replacing the whole section raises AssayInformation here. Edits to
                    // flags inside the section raise their notifications from the section object
                    // itself.
                    OnPropertyChanged("AssayInformation");
                }
            }
        }

        /// <summary>
        /// Upstream process details
        /// </summary>
        public virtual UpstreamProcessDetails UpstreamProcessDetails
        {
            get
            {
                return upstreamProcessDetails;
            }

            set
            {
                if(!ReferenceEquals(upstreamProcessDetails, value))
                {
                    upstreamProcessDetails = value;
                    OnPropertyChanged("UpstreamProcessDetails");
                }
            }
        }

        /// <summary>
        /// Experiment information
        /// </summary>
        public virtual ExperimentInformation ExperimentInformation
        {
            get 
            {
                return experimentInformation;
            }

            set
            {
                if (!ReferenceEquals(experimentInformation, value))
                {
                    experimentInformation = value;
                    OnPropertyChanged("ExperimentInformation");
                }
            }
        }

        /// <summary>
        /// Show graphics.
        /// </summary>
        public virtual Graphics Graphics
        {
            get
            {
                return graphics;
            }

            set
            {
                // The same reference rule applies as in the other section setters. For example,
                // profile.Graphics = profile.Graphics raises nothing, while assigning a newly
                // created Graphics raises Graphics once even if all its flags match.
                if (!ReferenceEquals(graphics, value))
                {
                    graphics = value;
                    OnPropertyChanged("Graphics");
                }
            }
        }

        /// <summary>
        /// Show external controls.
        /// </summary>
        public virtual ExternalControlsOverview ExternalControlsOverview
        {
            get
            {
                return externalControlsOverview;
            }

            set
            {
                if (!ReferenceEquals(externalControlsOverview, value))
                {
                    externalControlsOverview = value;
                    OnPropertyChanged("ExternalControlsOverview");
                }
            }
        }

        /// <summary>
        /// Show test results
        /// </summary> 
        public virtual TestResultsOverview TestResultsOverview
        {
            get
            {
                return testResultsOverview;
            }
            set
            {
                if (!ReferenceEquals(testResultsOverview, value))
                {
                    testResultsOverview = value;
                    OnPropertyChanged("TestResultsOverview");
                }
            }
        }

        /// <summary>
        /// Upstream messages
        /// </summary> 
        public virtual UpstreamMessage UpstreamMessage
        {
            get
            {
                return upstreamMessage;
            }
            set
            {
                if (!ReferenceEquals(upstreamMessage, value))
                {
                    upstreamMessage = value;
                    OnPropertyChanged("UpstreamMessage");
                }
            }
        }

        /// <summary>
        /// Deep clone of object.
        /// </summary>
        public new ReportProfile DeepClone()
        {
            // Hides the inherited DeepClone with a ReportProfile return type. The result comes
            // from base.Clone, so how the section objects are copied depends on that base call;
            // this method does not call the sections' own DeepClone methods.
            return (ReportProfile)base.Clone();
        }

        /// <summary>
        /// Deep clone of object. (Persistence information is ignored).
        /// </summary>
        public new ReportProfile DeepCloneWithoutPersistenceInformation()
        {
            // Follows the same pattern over the inherited CloneWithoutPersistenceInformation,
            // adding only the cast to ReportProfile.
            return (ReportProfile)base.CloneWithoutPersistenceInformation();
        }
    }
}
