/*
 * Describes one measurement channel: a name, a numeric source and detector each with a unit
 * string, a fixed gain and an optional AutoGain object. It is a plain property holder with no
 * validation attached. Every setter stores the value and raises a property change only when it
 * differs from the stored one.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles.Assay.Run
{
    [Serializable]
    public class ChannelSetup : ObjectModelBase
    {
        #region Fields

        private string name;
        /// <summary>
        /// Source and detector are plain integers. Their units are kept as separate strings that
        /// nothing here checks against them.
        /// </summary>
        private int source;
        private string sourceUnit;
        private int detector;
        private string detectorUnit;
        private double gain;
        /// <summary>
        /// Starts null because the constructor creates no AutoGain, so readers must allow for a
        /// missing one.
        /// </summary>
        private AutoGain autoGain;
        #endregion

        #region Constructors

        public ChannelSetup()
            : base() { }
        #endregion

        #region Properties

        /// <summary>
        /// Names compare with ordinal string equality, so a change in case alone raises a
        /// notification.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                if (this.name != value)
                {
                    this.name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }

        public virtual int Source
        {
            get
            {
                return this.source;
            }

            set
            {
                if (this.source != value)
                {
                    this.source = value;
                    this.OnPropertyChanged("Source");
                }
            }
        }

        public virtual string SourceUnit
        {
            get
            {
                return this.sourceUnit;
            }

            set
            {
                if (this.sourceUnit != value)
                {
                    this.sourceUnit = value;
                    this.OnPropertyChanged("SourceUnit");
                }
            }
        }

        public virtual int Detector
        {
            get
            {
                return this.detector;
            }

            set
            {
                if (this.detector != value)
                {
                    this.detector = value;
                    this.OnPropertyChanged("Detector");
                }
            }
        }

        public virtual string DetectorUnit
        {
            get
            {
                return this.detectorUnit;
            }

            set
            {
                if (this.detectorUnit != value)
                {
                    this.detectorUnit = value;
                    this.OnPropertyChanged("DetectorUnit");
                }
            }
        }
        public virtual double Gain
        {
            get
            {
                return this.gain;
            }

            set
            {
                if (this.gain != value)
                {
                    this.gain = value;
                    this.OnPropertyChanged("Gain");
                }
            }
        }

        public AutoGain AutoGain
        {
            get
            {
                return this.autoGain;
            }
            set
            {
                // AutoGain does not overload ==, so this is a reference test. Assigning a
                // different instance with identical values still raises a change.
                if (autoGain != value)
                {
                    autoGain = value;
                    OnPropertyChanged("AutoGain");
                }
            }
        }
        #endregion

        #region DeepClone()
        /// <summary>
        /// Returns the base Clone result cast to ChannelSetup.
        /// </summary>
        public ChannelSetup DeepClone()
        {
            return (ChannelSetup)this.Clone();
        }
        #endregion
    }
}
