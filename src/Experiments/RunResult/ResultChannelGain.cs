namespace Ident.ObjectModel.Experiments.RunResult
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Model;

    /// <summary>
    /// This class contains all methods and properties necessary to be able to store the calculated acquisition gain of a channel
    /// </summary>
    [Serializable]
    public class ResultChannelGain : ObjectModelBase
    {
        #region Constructors

        public ResultChannelGain()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the channel ID.
        /// </summary>
        public virtual string ChannelName
        {
            get
            {
                return this.channelName;
            }

            set
            {
                // The channel name is the key that identifies this gain inside
                // ExperimentRunResult.ResultChannelGains.
                if (this.channelName != value)
                {
                    this.channelName = value;
                    this.OnPropertyChanged("ChannelName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the acquisition gain.
        /// </summary>
        public virtual double CalculatedGain
        {
            get
            {
                return this.calculatedGain;
            }

            set
            {
                // Exact double comparison; a newly calculated value that differs only slightly
                // still raises a notification.
                if (this.calculatedGain != value)
                {
                    this.calculatedGain = value;
                    this.OnPropertyChanged("CalculatedGain");
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a clone of this object where all property values are (deep) cloned.
        /// </summary>
        /// <returns>Clone of the result channel gain.</returns>
        public ResultChannelGain DeepClone()
        {
            // There is no variant without persistence information; a clone keeps the persistence
            // identity of its source.
            return (ResultChannelGain)this.Clone();
        }
        #endregion Methods

        #region Fields for property implementation

        private string channelName;
        private double calculatedGain;

        #endregion Fields for property implementation
    }
}
