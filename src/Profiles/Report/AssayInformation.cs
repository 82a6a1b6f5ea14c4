/*
 * Holds the switches for the assay part of a result report: six independent bool flags, each false
 * on a new instance. Every setter stores the new value and raises a change notification named
 * after the property, and it does so only when the value really changes, so listeners see one
 * event per real edit. DeepClone returns a copy typed as this class, built by the base class's
 * Clone.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles.Report
{

    /// <summary>
    /// Information about assay which will be shown in the result report.
    /// </summary>
    [Serializable]
    public class AssayInformation : ObjectModelBase
    {
        /// <summary>
        /// Most field names mirror their properties, but showPluginInformation backs
        /// ShowAssayPluginInformation and showComment backs ShowAssayComment, so trace a flag by
        /// its property name.
        /// </summary>
        private bool showAssayKitInformation;
        private bool showName;
        private bool showStatus;
        private bool showReuseInformation;
        private bool showPluginInformation;       
        private bool showComment;

        /// <summary>
        /// Constructor
        /// </summary>
        public AssayInformation()
        { 
        }

        /// <summary>
        /// Show AssayKit Information
        /// </summary>
        public virtual bool ShowAssayKitInformation
        {
            get { return showAssayKitInformation; }
            set
            {
                // Because of this check, setting true twice raises ShowAssayKitInformation only
                // once, and setting false on a new instance raises nothing.
                if (showAssayKitInformation != value)
                {
                    showAssayKitInformation = value;
                    // The string must match the property name exactly. If a rename misses it,
                    // bindings keep listening for a name that never fires.
                    OnPropertyChanged("ShowAssayKitInformation");
                }
            }
        }

        /// <summary>
        /// Show Name
        /// </summary>
        public virtual bool ShowName
        {
            get { return showName; }
            set
            {
                if (showName != value)
                {
                    showName = value;
                    OnPropertyChanged("ShowName");
                }
            }
        }

        /// <summary>
        /// Show Status
        /// </summary>
        public virtual bool ShowStatus
        {
            get { return showStatus; }
            set
            {
                if (showStatus != value)
                {
                    showStatus = value;
                    OnPropertyChanged("ShowStatus");
                }
            }
        }

        /// <summary>
        /// Show Reuse information
        /// </summary>
        public virtual bool ShowReuseInformation
        {
            get { return showReuseInformation; }
            set
            {
                if (showReuseInformation != value)
                {
                    showReuseInformation = value;
                    OnPropertyChanged("ShowReuseInformation");
                }
            }
        }

        /// <summary>
        /// Show Assay Plugin Information
        /// </summary>
        public virtual bool ShowAssayPluginInformation
        {
            get { return showPluginInformation; }
            set
            {
                if (showPluginInformation != value)
                {
                    showPluginInformation = value;
                    // The notification reports the property name ShowAssayPluginInformation, not
                    // the field name showPluginInformation.
                    OnPropertyChanged("ShowAssayPluginInformation");
                }
            }
        }

        /// <summary>
        /// Show Assay Comment
        /// </summary>
        public virtual bool ShowAssayComment
        {
            get { return showComment; }
            set
            {
                if (showComment != value)
                {
                    showComment = value;
                    // This also reports the property name ShowAssayComment rather than the field
                    // name showComment.
                    OnPropertyChanged("ShowAssayComment");
                }
            }
        }

        /// <summary>
        /// Deep clone of object.
        /// </summary>
        public new AssayInformation DeepClone()
        {
            // The new modifier hides the inherited DeepClone so that callers get this type without
            // a cast of their own. The cast here throws InvalidCastException if Clone returns an
            // object of another type.
            return (AssayInformation)base.Clone();
        }
    }
}
