/*
 * Holds one temperature, one duration and two flags for a hold entry of a run profile, raising a
 * change notification from each setter and offering two typed clone helpers. It carries no
 * acquisition setup keys, so RunProfile.AllAcquisitionSetupKeys yields nothing for it.
 */
using System;

namespace Ident.ObjectModel.Profiles.Assay.Run
{
    [Serializable]
    public class HoldRunProfileEntry : RunProfileEntry
    {
        public HoldRunProfileEntry()
        {
        }

        public virtual double Temperature
        {
            get
            {
                return this.temperature;
            }

            // Compares with != before storing, so assigning the current value raises no
            // PropertyChanged; every setter in this class follows the same pattern.
            set
            {
                if (this.temperature != value)
                {
                    this.temperature = value;
                    this.OnPropertyChanged("Temperature");
                }
            }
        }

        /// <summary>
        /// Unlike CyclingStep.Duration, no range validator is attached, so any int, including zero
        /// or a negative value, is accepted here.
        /// </summary>
        public virtual int Duration
        {
            get
            {
                return this.duration;
            }

            set
            {
                if (this.duration != value)
                {
                    this.duration = value;
                    this.OnPropertyChanged("Duration");
                }
            }
        }

        public virtual bool IsDenature
        {
            get
            {
                return this.isDenature;
            }

            set
            {
                if (this.isDenature != value)
                {
                    this.isDenature = value;
                    this.OnPropertyChanged("IsDenature");
                }
            }
        }

        public virtual bool IsCalibrationStep
        {
            get
            {
                return this.isCalibrationStep;
            }

            set
            {
                if (this.isCalibrationStep != value)
                {
                    this.isCalibrationStep = value;
                    this.OnPropertyChanged("IsCalibrationStep");
                }
            }
        }

        /// <summary>
        /// DeepClone casts the inherited Clone result, and DeepCloneWithoutPersistenceInformation
        /// casts the CloneWithoutPersistenceInformation result, to HoldRunProfileEntry.
        /// </summary>
        public HoldRunProfileEntry DeepClone()
        {
            return (HoldRunProfileEntry)Clone();
        }

        public HoldRunProfileEntry DeepCloneWithoutPersistenceInformation()
        {
            return (HoldRunProfileEntry)CloneWithoutPersistenceInformation();
        }

        private double temperature;
        private int duration;
        private bool isDenature;
        private bool isCalibrationStep;
    }
}
