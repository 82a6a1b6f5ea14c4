/*
 * Holds five bool switches for the upstream-message table of an experiment result report, all
 * false on a new instance. Each setter stores the value and raises OnPropertyChanged with the
 * property's name, but only when the value changes. DeepClone gives a typed copy from the base
 * Clone.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles.Report
{
    /// <summary>
    /// Upstream messages to be included in an experiment result report.
    /// </summary>
    [Serializable]
    public class UpstreamMessage : ObjectModelBase
    {
        private bool showPosition;
        /// <summary>
        /// Unlike the other report sections, this field is spelled showSampleID with a capital D,
        /// matching its property.
        /// </summary>
        private bool showSampleID;
        private bool showUpstreamMessages;
        private bool showTarget;
        private bool showAnalysisMessage;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpstreamMessage()
        { 
        }

        /// <summary>
        /// Show Position
        /// </summary>
        public virtual bool ShowPosition
        {
            get { return showPosition; }
            set
            {
                if (showPosition != value)
                {
                    showPosition = value;
                    OnPropertyChanged("ShowPosition");
                }
            }
        }
        
        /// <summary>
        /// Show SampleID
        /// </summary>
        public virtual bool ShowSampleID
        {
            get { return showSampleID; }
            set
            {
                if (showSampleID != value)
                {
                    showSampleID = value;
                    OnPropertyChanged("ShowSampleID");
                }
            }
        }
        
        /// <summary>
        /// Show UpstreamMessages
        /// </summary>
        public virtual bool ShowUpstreamMessages
        {
            get { return showUpstreamMessages; }
            set
            {
                // ShowUpstreamMessages is plural, while the class and the ReportProfile property
                // are singular. The notification uses the plural property name.
                if (showUpstreamMessages != value)
                {
                    showUpstreamMessages = value;
                    OnPropertyChanged("ShowUpstreamMessages");
                }
            }
        }
        
        /// <summary>
        /// Show Target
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
        /// Show AnalysisMessage
        /// </summary>
        public virtual bool ShowAnalysisMessage
        {
            get { return showAnalysisMessage; }
            set
            {
                if (showAnalysisMessage != value)
                {
                    // The field is set before the notification, so handlers reading
                    // ShowAnalysisMessage already see the new value.
                    showAnalysisMessage = value;
                    OnPropertyChanged("ShowAnalysisMessage");
                }
            }
        }

        /// <summary>
        /// Deep clone of object.
        /// </summary>
        public new UpstreamMessage DeepClone()
        {
            // The base.Clone result is cast to UpstreamMessage. Because of the new modifier, a
            // call through a base-class reference does not reach this method.
            return (UpstreamMessage)base.Clone();
        }
    }
}
