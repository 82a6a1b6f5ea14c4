using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles.Report
{    
    /// <summary>
    /// Graphics to be shown in the result report.
    /// </summary>
    [Serializable]
    public class Graphics : ObjectModelBase
    {
        private bool showProcessedData;
        private bool showRawData;
        private bool showStandardCurve;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Graphics()
        { 
        }

        /// <summary>
        /// Show processed plot data.
        /// </summary>
        public virtual bool ShowProcessedData
        {
            get { return showProcessedData; }
            set
            {
                if (showProcessedData != value)
                {
                    showProcessedData = value;
                    OnPropertyChanged("ShowProcessedData");
                }
            }
        }

        /// <summary>
        /// Show raw plot data.
        /// </summary>
        public virtual bool ShowRawData
        {
            get { return showRawData; }
            set
            {
                if (showRawData != value)
                {
                    showRawData = value;
                    OnPropertyChanged("ShowRawData");
                }
            }
        }

        /// <summary>
        /// Show standard curve.
        /// </summary>
        public virtual bool ShowStandardCurve
        {
            // Controls the standard curve plot only, not the processed or raw data plots.
            get { return showStandardCurve; }
            set
            {
                if (showStandardCurve != value)
                {
                    showStandardCurve = value;
                    OnPropertyChanged("ShowStandardCurve");
                }
            }
        }

        /// <summary>
        /// Deep clone of object.
        /// </summary>
        public new Graphics DeepClone()
        {
            return (Graphics)base.Clone();
        }
    }
}
