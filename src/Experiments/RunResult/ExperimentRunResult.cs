namespace Ident.ObjectModel.Experiments.RunResult
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Model;
    using Ident.ObjectModel.DataTypes;
    using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

	/// <summary>
	/// This class contains all methods and properties necessary to be able to store the characteristics of a run test, which 
	/// applies for one or more assays. The most important characteristics are the acquisition gains and start and end time.
	/// </summary>
    [Serializable]
    public class ExperimentRunResult : ObjectModelBase
    {
        #region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ExperimentRunResult" /> class.
		/// </summary>
		public ExperimentRunResult()
        {
			// These strings start empty instead of null, so consumers can format them without a
			// null check.
			this.userStartingRun = string.Empty;
			this.programVersion = string.Empty;
			this.machineVersion = string.Empty;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a list of acquisition gains for channel1..6 (SMAS 1229/7012/7014/8019/8789).
        /// </summary>
        public virtual IRalsatraObservableList<ResultChannelGain> ResultChannelGains
        {
            get
            {
                return this.calculatedAcquisitionGains;
            }

            // Outside code fills the list and cannot replace it; the guard skips notification when
            // the same list is assigned again.
            protected set
            {
                if (this.calculatedAcquisitionGains != value)
                {
                    this.calculatedAcquisitionGains = value;
                    this.OnPropertyChanged("ResultChannelGains");
                }
            }
        }

        /// <summary>
        /// Gets or sets the internal temperature curve.
        /// </summary>
        /// <value>
        /// The internal temperature curve.
        /// </value>
        public virtual Curve TemperatureInside
        {
            get
            {
                return this.temperatureInside;
            }

            set
            {
                if (this.temperatureInside != value)
                {
                    this.temperatureInside = value;
                    this.OnPropertyChanged("TemperatureInside");
                }
            }
        }

        /// <summary>
        /// Gets the melt temperature curves.
        /// </summary>
        /// <value>
        /// The melt temperature curves.
        /// </value>
        public virtual IRalsatraObservableList<Curve> MeltTemperatures
        {
            // Read-only with no setter; the list is created with the field and changed only
            // through its items.
            get
            {
                return this.meltTemperatures;
            }
        }

        /// <summary>
        /// Gets or sets the external temperature curve.
        /// </summary>
        /// <value>
        /// The external temperature curve.
        /// </value>
        public virtual Curve TemperatureOutside
        {
            get
            {
                return this.temperatureOutside;
            }

            set
            {
                if (this.temperatureOutside != value)
                {
                    this.temperatureOutside = value;
                    this.OnPropertyChanged("TemperatureOutside");
                }
            }
        }

        /// <summary>
        /// Gets or sets the reference temperature curve.
        /// </summary>
        public virtual Curve ReferenceTemperature
        {
            get
            {
                return this.referenceTemperature;
            }

            set
            {
                if (this.referenceTemperature != value)
                {
                    this.referenceTemperature = value;
                    this.OnPropertyChanged("ReferenceTemperature");
                }
            }
        }

        /// <summary>
        /// Gets or sets the start time of the run.
        /// </summary>
        public virtual DateTime StartTime
        {
            get
            {
                return this.startTime;
            }

            set
            {
                // DateTime equality compares ticks only, so a change that affects only the Kind
                // raises no notification.
                if (this.startTime != value)
                {
                    this.startTime = value;
                    this.OnPropertyChanged("StartTime");
                }
            }
        }

        /// <summary>
        /// Gets or sets the end time of the run.
        /// </summary>
        public virtual DateTime EndTime
        {
            get
            {
                return this.endTime;
            }

            set
            {
                if (this.endTime != value)
                {
                    this.endTime = value;
                    this.OnPropertyChanged("EndTime");
                }
            }
        }

        /// <summary>
        /// User name of the last user who started a run using the current control configuration 
        /// of the corresponding experiment definition version pinning (SMAS 7395, SMAS 7516).
        /// </summary>
        public virtual String UserStartingRun
        {
            get
            {
                return this.userStartingRun;
            }

            set
            {
                if (this.userStartingRun != value)
                {
                    this.userStartingRun = value;
                    this.OnPropertyChanged("UserStartingRun");
                }
            }
        }

        /// <summary>
        /// Gets or sets the time stamp curve.
        /// </summary>
        /// <value>
        /// The time stamp curve.
        /// </value>
        public virtual Curve Timestamp
        {
            get
            {
                return this.timestamp;
            }
            set
            {
                if (this.timestamp != value)
                {
                    this.timestamp = value;
                    this.OnPropertyChanged("Timestamp");
                }
            }
        }

        /// <summary>
        /// Gets or sets the heating cooling the configuration flags.
        /// </summary>
        public virtual IRalsatraObservableList<string> HeatingCooling
        {
            get
            {
                return this.heatingCooling;
            }

            // Protected so outside code cannot replace the list; entries are added to the existing
            // instance.
            protected set
            {
                if (this.heatingCooling != value)
                {
                    this.heatingCooling = value;
                    this.OnPropertyChanged("HeatingCooling");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value used for optimizing the run result quality (SMAS 1238/7012).
        /// </summary>
        public virtual int RotorCalibratingValueGlobal
        {
            get
            {
                return this.rotorCalibratingValueGlobal;
            }

            set
            {
                if (this.rotorCalibratingValueGlobal != value)
                {
                    this.rotorCalibratingValueGlobal = value;
                    this.OnPropertyChanged("RotorCalibratingValueGlobal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the machine run count.
        /// </summary>
        public virtual int MachineRunCount
        {
            get
            {
                return this.machineRunCount;
            }

            set
            {
                if (this.machineRunCount != value)
                {
                    this.machineRunCount = value;
                    this.OnPropertyChanged("MachineRunCount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the version of the software that was used in the […] run.
        /// </summary>
        public virtual String ProgramVersion
        {
            get
            {
                return this.programVersion;
            }

            set
            {
                if (this.programVersion != value)
                {
                    this.programVersion = value;
                    this.OnPropertyChanged("ProgramVersion");
                }
            }
        }

        /// <summary>
        /// Gets or sets the version of the device software that was used in the […] run (SMAS 8789).
        /// </summary>
        public virtual String MachineVersion
        {
            get
            {
                return this.machineVersion;
            }

            set
            {
                if (this.machineVersion != value)
                {
                    this.machineVersion = value;
                    this.OnPropertyChanged("MachineVersion");
                }
            }
        }

        /// <summary>
        /// Gets or sets the calibrated temperatures.
        /// </summary>
        public virtual IRalsatraObservableList<double> CalibratedTemperatures
        {
            get
            {
                return this.calibratedTemperatures;
            }
            // Unlike the other list properties, this setter is public, so callers may replace the
            // whole list.
            set
            {
                if (this.calibratedTemperatures != value)
                {
                    this.calibratedTemperatures = value;
                    this.OnPropertyChanged("CalibratedTemperatures");
                }
            }
        }

        /// <summary>
        /// Gets or sets the distribution channel either 0 or 1.
        /// </summary>
        /// <value>
        /// The distribution channel.
        /// </value>
        public virtual int DistributionChannel
        {
            get
            {
                return this.distributionChannel;
            }
            set
            {
                // The value is documented as 0 or 1, but the setter accepts any int.
                if (this.distributionChannel != value)
                {
                    this.distributionChannel = value;
                    this.OnPropertyChanged("DistributionChannel");
                }
            }
        }

        /// <summary>
        /// Gets or sets the optic value.
        /// </summary>
        /// <value>
        /// The optic value.
        /// </value>
        public virtual int OpticValue
        {
            get
            {
                return this.opticValue;
            }
            set
            {
                if (this.opticValue != value)
                {
                    this.opticValue = value;
                    this.OnPropertyChanged("OpticValue");
                }
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a clone of this object where all property values are (deep) cloned.
        /// </summary>
        /// <returns>Deep clone of this run result.</returns>
        public ExperimentRunResult DeepClone()
        {
            return (ExperimentRunResult)this.Clone();
        }

        #endregion Methods

        #region Data fields

        private Curve temperatureInside;
        private Curve temperatureOutside;
        private Curve referenceTemperature;
        private Curve timestamp;
        private DateTime startTime;
        private DateTime endTime;
        private String userStartingRun;

        /// <summary>
        /// The collections are created when the field is declared, so every constructor path,
        /// including derived ones, starts with empty lists instead of null.
        /// </summary>
        private IRalsatraObservableList<Curve> meltTemperatures = new RalsatraObservableList<Curve>();
        private IRalsatraObservableList<ResultChannelGain> calculatedAcquisitionGains = new RalsatraObservableList<ResultChannelGain>(); //Aperta 399
        private IRalsatraObservableList<string> heatingCooling = new RalsatraObservableList<string>();


        private int rotorCalibratingValueGlobal;
        private int machineRunCount;

        private String programVersion;
        private String machineVersion;

        private IRalsatraObservableList<double> calibratedTemperatures = new RalsatraObservableList<double>();

        private int distributionChannel;

        private int opticValue; // Aperta 399
        #endregion Data fields
		}
}
