using System;
using Ident.ObjectModel.Experiments.QIAsymphony.ThirdLevel;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

namespace Ident.ObjectModel.Experiments.QIAsymphony.SecondLevel
{
    /// <summary>
    /// Represents the QIAsymphony plug-in experiment type.
    /// Defines the QIAsymphony plug-in specific properties of the plug-in experiment.
    /// </summary>    
    [Serializable]
    public class ExperimentSamplePreparationTrack : ObjectModelBase
    {
        #region Fields
        /// <summary>
        /// List of sample preparation batches.
        /// </summary>
        private IRalsatraObservableList<SPBatchExperiment> symphonyBatchList;

        /// <summary>
        /// Serial number of the Sample Prep module of the Allegro/Buffy the experiment is run on.
        /// </summary> 
        private string spDeviceSerial;

        /// <summary>
        /// Time zone of the experiment or sample preparation.
        /// </summary>
        private string timeZone;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ExperimentSamplePreparationTrack"/> class.
        /// </summary>
        public ExperimentSamplePreparationTrack()
        {
            // The batch list is created up front, so SPBatches is never null on a new instance.
            // Its setter is protected and does no equality check.
            symphonyBatchList = new RalsatraObservableList<SPBatchExperiment>();
        }
        #endregion        

        #region Properties
        /// <summary>
        /// Gets or sets the SP device serial.
        /// </summary>
        /// <value>The SP device serial.</value>
        public virtual string SPDeviceSerial
        {
            get
            {
                return spDeviceSerial;
            }

            set
            {
                // The notification fires only on a real change, here and for TimeZone.
                if (spDeviceSerial != value)
                {
                    spDeviceSerial = value;
                    OnPropertyChanged("SPDeviceSerial");
                }
            }
        }

        /// <summary>
        /// Gets or sets the time zone.
        /// </summary>
        /// <value>The time zone.</value>
        public virtual string TimeZone
        {
            get
            {
                return timeZone;
            }

            set
            {
                if (timeZone != value)
                {
                    // The time zone is kept as free text; nothing here validates or parses it.
                    timeZone = value;
                    OnPropertyChanged("TimeZone");
                }
            }
        }

        /// <summary>
        /// Gets or sets the list of batches.
        /// </summary>
        /// <value>The list of batches.</value>
        public virtual IRalsatraObservableList<SPBatchExperiment> SPBatches
        {
            get
            {
                return symphonyBatchList;
            }

            protected set
            {
                symphonyBatchList = value;
                OnPropertyChanged("SPBatches");
            }
        }
        #endregion
    }
}
