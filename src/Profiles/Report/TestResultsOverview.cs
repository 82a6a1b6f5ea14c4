/*
 * Holds twelve bool switches for the test-results table of an experiment result report, and all
 * are false after the empty constructor runs. Each setter compares, stores and then calls
 * OnPropertyChanged with the property's own name, so notifications fire only on real changes. The
 * flag set mirrors ExternalControlsOverview name for name, but the two classes keep separate
 * fields, so changing one table's settings never changes the other's. DeepClone produces a copy
 * typed as this class from the base Clone.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles.Report
{
    /// <summary>
    /// Test results to be included in an experiment result report.
    /// </summary>
    [Serializable]
    public class TestResultsOverview : ObjectModelBase
    {
        /// <summary>
        /// Each field backs exactly one property and is read or written nowhere else in this class.
        /// Note that showSampleId backs ShowSampleID.
        /// </summary>
        private bool showPosition;
        private bool showColor;
        private bool showStyle;
        private bool showSampleId;
        private bool showSampleResult;
        private bool showComment;
        private bool showApproval;
        private bool showTarget;
        private bool showCtValue;
        private bool showPlugin;
        private bool showTargetResult;
        private bool showFlags;

        /// <summary>
        /// Constructor
        /// </summary>
        public TestResultsOverview()
        { 
        }

        /// <summary>
        /// Show position
        /// </summary>
        public virtual bool ShowPosition
        {
            get { return showPosition; }
            set
            {
                // Writing the value already held does nothing. True over true raises nothing,
                // while false over true raises ShowPosition once.
                if (showPosition != value)
                {
                    showPosition = value;
                    OnPropertyChanged("ShowPosition");
                }
            }
        }

        /// <summary>
        /// Show color
        /// </summary>
        public virtual bool ShowColor
        {
            get { return showColor; }
            set
            {
                if (showColor != value)
                {
                    showColor = value;
                    OnPropertyChanged("ShowColor");
                }
            }
        }

        /// <summary>
        /// Show style
        /// </summary>
        public virtual bool ShowStyle
        {
            get { return showStyle; }
            set
            {
                if (showStyle != value)
                {
                    showStyle = value;
                    OnPropertyChanged("ShowStyle");
                }
            }
        }

        /// <summary>
        /// Show SampleId
        /// </summary>
        public virtual bool ShowSampleID
        {
            get { return showSampleId; }
            set
            {
                if (showSampleId != value)
                {
                    showSampleId = value;
                    // The notification uses the property's capital-D spelling, ShowSampleID, not
                    // the field's spelling.
                    OnPropertyChanged("ShowSampleID");
                }
            }
        }

        /// <summary>
        /// Show SampleResult
        /// </summary>
        public virtual bool ShowSampleResult
        {
            get { return showSampleResult; }
            set
            {
                if (showSampleResult != value)
                {
                    showSampleResult = value;
                    OnPropertyChanged("ShowSampleResult");
                }
            }
        }

        /// <summary>
        /// Show comment
        /// </summary>
        public virtual bool ShowComment
        {
            get { return showComment; }
            set
            {
                if (showComment != value)
                {
                    showComment = value;
                    // This flag is a plain bool with no link to the Comment string that profiles
                    // carry.
                    OnPropertyChanged("ShowComment");
                }
            }
        }

        /// <summary>
        /// Show Approval
        /// </summary>
        public virtual bool ShowApproval
        {
            get { return showApproval; }
            set
            {
                if (showApproval != value)
                {
                    showApproval = value;
                    OnPropertyChanged("ShowApproval");
                }
            }
        }

        /// <summary>
        /// Show target
        /// </summary>
        public virtual bool ShowTarget
        {
            get { return showTarget; }
            set
            {
                if (showTarget != value)
                {
                    showTarget = value;
                    OnPropertyChanged("ShowTarget");
                }
            }
        }

        /// <summary>
        /// Show CtValue
        /// </summary>
        public virtual bool ShowCtValue
        {
            get { return showCtValue; }
            set
            {
                if (showCtValue != value)
                {
                    // The field is written before the notification, so a handler that reads
                    // ShowCtValue sees the new value. Swapping the two lines would hand handlers
                    // the old one.
                    showCtValue = value;
                    OnPropertyChanged("ShowCtValue");
                }
            }
        }

        /// <summary>
        /// Show plugin
        /// </summary>
        public virtual bool ShowPlugin
        {
            get { return showPlugin; }
            set
            {
                if (showPlugin != value)
                {
                    showPlugin = value;
                    OnPropertyChanged("ShowPlugin");
                }
            }
        }

        /// <summary>
        /// Show target result
        /// </summary>
        public virtual bool ShowTargetResult
        {
            get { return showTargetResult; }
            set
            {
                if (showTargetResult != value)
                {
                    showTargetResult = value;
                    OnPropertyChanged("ShowTargetResult");
                }
            }
        }
        /// <summary>
        /// Show flags
        /// </summary>
        public virtual bool ShowFlags
        {
            get { return showFlags; }
            set
            {
                if (showFlags != value)
                {
                    showFlags = value;
                    // This is the twelfth flag. No member enumerates the flags, so adding one
                    // takes only a field and a property with its own notification string.
                    OnPropertyChanged("ShowFlags");
                }
            }
        }

        /// <summary>
        /// Deep clone of object.
        /// </summary>
        public new TestResultsOverview DeepClone()
        {
            // The new modifier hides the inherited DeepClone. Callers holding a
            // TestResultsOverview reference get this typed version, while calls through a
            // base-type reference reach the hidden member instead.
            return (TestResultsOverview)base.Clone();
        }
    }
}
