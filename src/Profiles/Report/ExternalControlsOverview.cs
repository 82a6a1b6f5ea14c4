/*
 * Holds twelve bool switches for the external-controls table of a result report. Each is false on
 * a new instance, because the class has only the compiler's default constructor. Each setter
 * writes its field and calls OnPropertyChanged with the property's name, but only when the value
 * really changes. The flags are independent of each other, and this type shares no fields with
 * TestResultsOverview even though both use the same twelve names. DeepClone returns a typed copy
 * from the base Clone.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles.Report
{
    /// <summary>
    /// The type is marked Serializable like the other report sections, because ReportProfile, which
    /// is also Serializable, holds an instance of it in a field.
    /// </summary>
    [Serializable]
    public class ExternalControlsOverview : ObjectModelBase
    {
        /// <summary>
        /// The field names are camel-case copies of the property names, except showSampleId, which
        /// backs ShowSampleID.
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

        public virtual bool ShowPosition
        {
            get { return showPosition; }
            set
            {
                if (showPosition != value)
                {
                    showPosition = value;
                    // Equal writes are ignored. For example, setting ShowPosition to false on a
                    // new instance raises nothing.
                    OnPropertyChanged("ShowPosition");
                }
            }
        }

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

        public virtual bool ShowSampleID
        {
            get { return showSampleId; }
            set
            {
                if (showSampleId != value)
                {
                    showSampleId = value;
                    // The notification spells ShowSampleID with a capital D to match the property,
                    // not the field. Keep the two in step when renaming.
                    OnPropertyChanged("ShowSampleID");
                }
            }
        }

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

        public virtual bool ShowComment
        {
            get { return showComment; }
            set
            {
                if (showComment != value)
                {
                    showComment = value;
                    OnPropertyChanged("ShowComment");
                }
            }
        }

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

        public virtual bool ShowCtValue
        {
            get { return showCtValue; }
            set
            {
                if (showCtValue != value)
                {
                    showCtValue = value;
                    OnPropertyChanged("ShowCtValue");
                }
            }
        }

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

        public virtual bool ShowFlags
        {
            get { return showFlags; }
            set
            {
                if (showFlags != value)
                {
                    showFlags = value;
                    // This is the last of the twelve flags. No member enumerates the flags, so
                    // adding one takes only a field and a property with its own notification
                    // string.
                    OnPropertyChanged("ShowFlags");
                }
            }
        }

        /// <summary>
        /// Deep clone of object.
        /// </summary>
        public new ExternalControlsOverview DeepClone()
        {
            // Returns the base Clone result cast to this type. The new modifier hides the
            // inherited DeepClone, so a call through a base-class reference reaches the hidden
            // member instead.
            return (ExternalControlsOverview)base.Clone();
        }
    }
}
