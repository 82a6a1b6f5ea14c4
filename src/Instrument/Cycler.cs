using System;
using Ident.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Instrument
{
    /// <summary>
    /// A class holding information about a Q-Cycler (Connect MDx)
    /// This class is used by both the Connect MDx and the Build MDx
    /// </summary>
    [Serializable]
    public class Cycler : InstrumentBase
    {
        /// <summary>
        /// NumberOfChannels and DistributionChannel are kept as separate values and are not checked
        /// against each other.
        /// </summary>
        private int numberOfChannels;
        /// <summary>
        /// RemainingTime is counted in seconds; nothing here stops a negative value.
        /// </summary>
        private int remainingTime;
        private CyclerType cyclerType;
        private int distributionChannel;
        #region Properties

        /// <summary>
        /// Number of channels for this Q-Cycler
        /// </summary>
        public int NumberOfChannels
        {
            get => this.numberOfChannels;
            set
            {
                if (this.numberOfChannels != value)
                {
                    this.numberOfChannels = value;
                    OnPropertyChanged("NumberOfChannels");
                }
            }
        }

        /// <summary>
        /// Est. number of seconds before current run is completed
        /// </summary>
        public int RemainingTime
        {
            get => this.remainingTime;
            set
            {
                if (this.remainingTime != value)
                {
                    this.remainingTime = value;
                    OnPropertyChanged("RemainingTime");
                }
            }
        }

        /// <summary>
        /// Contains information about the underlying hardware of the software device
        /// </summary>
        public CyclerType CyclerType
        {
            get => this.cyclerType;
            set
            {
                if (this.cyclerType != value)
                {
                    this.cyclerType = value;
                    OnPropertyChanged("CyclerType");
                }
            }
        }

        /// <summary>
        /// This is the number of channels that the Q-MDX instrument will let you configure.
        /// This value will not always be the same as the Number of Channels property.
        /// </summary>
        public int DistributionChannel
        {
            get => this.distributionChannel;
            set
            {
                if (this.distributionChannel != value)
                {
                    this.distributionChannel = value;
                    OnPropertyChanged("DistributionChannel");
                }
            }
        }
        #endregion

        public Cycler()
        {
        }

        #region Cloning
        /// <summary>
        /// Creates a deep clone of this instance
        /// </summary>
        /// <returns>The asdeeply cloned instance</returns>
        public Cycler DeepClone()
        {
            // This casts the result of the base Clone, so a clone of a subclass keeps its runtime
            // type.
            return (Cycler)Clone();
        }

        /// <summary>
        /// Creates a deep clone without persistence information of this instance
        /// </summary>
        /// <returns>The asdeeply cloned instance</returns>
        public Cycler DeepCloneWithoutPersistenceInformation()
        {
            // This is the same as DeepClone, except that the base method leaves out the
            // persistence information.
            return (Cycler)CloneWithoutPersistenceInformation();
        }
        #endregion
    }
}
