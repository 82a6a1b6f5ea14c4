/*
 * Describes a melt entry of a run profile: start and end temperature, hold time, temperature step,
 * rotor, LED and gain settings, and the acquisition setup keys recorded for it. Range validator
 * attributes bound several values and report localized messages from ErrorMessages. Setters raise
 * PropertyChanged only on a real change, except the key list setter. RunProfile reads
 * AcquisitionSetupKeys to build short acquisition names and to look up keys, which it does for
 * melt entries only with acquisition index -1.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ident.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Internationalization;
using Ident.ObjectModel.Resources;

namespace Ident.ObjectModel.Profiles.Assay.Run
{
    [Serializable]
    [HasSelfValidation]
    public class MeltRunProfileEntry : RunProfileEntry
    {
        public MeltRunProfileEntry()
        {
            // The list is created here so AcquisitionSetupKeys is non-null after construction and
            // RunProfile can enumerate it without a null check; only the protected setter can
            // replace it.
            this.aquisitionSetupKeys = new RalsatraObservableList<AcquisitionSetupKey>();
        }

        //-------------------------------------------------------------------------

        [RangeValidator(25.0d, RangeBoundaryType.Inclusive, 99.0d, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(ErrorMessages), MessageTemplateResourceName = "MeltRunProfileStep_TemperatureOutOfRange")]
        public virtual double StartTemperature
        {
            // Validated to 25–99 inclusive; EndTemperature carries the same bound, and each is
            // checked on its own, with no ordering between the two in this class.
            get
            {
                return this.startTemperature;
            }

            set
            {
                if (this.startTemperature != value)
                {
                    this.startTemperature = value;
                    this.OnPropertyChanged("StartTemperature");
                }
            }
        }

        //-------------------------------------------------------------------------

        [RangeValidator(25.0d, RangeBoundaryType.Inclusive, 99.0d, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(ErrorMessages), MessageTemplateResourceName = "MeltRunProfileStep_TemperatureOutOfRange")]
        public virtual double EndTemperature
        {
            get
            {
                return this.endTemperature;
            }

            set
            {
                if (this.endTemperature != value)
                {
                    this.endTemperature = value;
                    this.OnPropertyChanged("EndTemperature");
                }
            }
        }

        //-------------------------------------------------------------------------

        [RangeValidator(1, RangeBoundaryType.Inclusive, 300000, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(ErrorMessages), MessageTemplateResourceName = "MeltRunProfileStep_TemperatureOutOfRange")]
        public virtual int HoldTime
        {
            // Accepted from 1 to 300000 inclusive; zero or a negative value fails validation.
            get
            {
                return this.holdTime;
            }

            set
            {
                if (this.holdTime != value)
                {
                    this.holdTime = value;
                    this.OnPropertyChanged("HoldTime");
                }
            }
        }

        //-------------------------------------------------------------------------

        [RangeValidator(.02, RangeBoundaryType.Inclusive, 1.0d, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(ErrorMessages), MessageTemplateResourceName = "MeltRunProfileStep_StepSizeOutOfRange")]
        public virtual double TemperatureStep
        {
            // Bounded to 0.02–1.0 inclusive, so a validated value is never zero or negative.
            get
            {
                return this.temperatureStep;
            }

            set
            {
                if (this.temperatureStep != value)
                {
                    this.temperatureStep = value;
                    this.OnPropertyChanged("TemperatureStep");
                }
            }
        }

        //-------------------------------------------------------------------------

        public virtual int RotorSpeed
        {
            // RotorSpeed, KeepLEDOn and IsGainOptimization carry no validator, so any value is
            // stored as given.
            get
            {
                return this.rotorSpeed;
            }

            set
            {
                if (this.rotorSpeed != value)
                {
                    this.rotorSpeed = value;
                    this.OnPropertyChanged("RotorSpeed");
                }
            }
        }

        //-------------------------------------------------------------------------

        public virtual bool KeepLEDOn
        {
            get
            {
                return this.keepLedOn;
            }

            set
            {
                if (this.keepLedOn != value)
                {
                    this.keepLedOn = value;
                    this.OnPropertyChanged("KeepLEDOn");
                }
            }
        }

        //-------------------------------------------------------------------------

        public virtual bool IsGainOptimization
        {
            get
            {
                return this.isGainOptimization;
            }

            set
            {
                if (this.isGainOptimization != value)
                {
                    this.isGainOptimization = value;
                    this.OnPropertyChanged("IsGainOptimization");
                }
            }
        }

        //-------------------------------------------------------------------------

        [RangeValidator(0.0d, RangeBoundaryType.Inclusive, 100d, RangeBoundaryType.Inclusive)]
        public virtual double AutoGainUpperLimit
        {
            // Bounded to 0–100 inclusive; the attribute names no message resource, so the
            // validation block's default message is reported instead of an ErrorMessages entry.
            get
            {
                return this.autoGainUpperLimit;
            }

            set
            {
                if (this.autoGainUpperLimit != value)
                {
                    this.autoGainUpperLimit = value;
                    this.OnPropertyChanged("AutoGainUpperLimit");
                }
            }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so callers add and remove keys directly on it.
        /// </summary>
        public virtual IRalsatraObservableList<AcquisitionSetupKey> AcquisitionSetupKeys
        {
            get
            {
                return this.aquisitionSetupKeys;
            }

            // Unlike the other setters this one has no equality check, so assigning the same list
            // still raises PropertyChanged; a null list would make the foreach loops in RunProfile
            // throw.
            protected set
            {
                this.aquisitionSetupKeys = value;
                this.OnPropertyChanged("AcquisitionSetupKeys");
            }
        }

        #region private variables

        /// <summary>
        /// Backing fields for the properties above, read and written only through them in this
        /// class.
        /// </summary>
        private double startTemperature;
        private double endTemperature;
        private int holdTime;
        private double temperatureStep;
        private int rotorSpeed;
        private bool keepLedOn;
        private bool isGainOptimization;
        private double autoGainUpperLimit;
        private IRalsatraObservableList<AcquisitionSetupKey> aquisitionSetupKeys;

        #endregion private variables

        /// <summary>
        /// Both clone helpers cast the inherited clone result back to MeltRunProfileEntry; the
        /// second uses CloneWithoutPersistenceInformation instead of Clone.
        /// </summary>
        public MeltRunProfileEntry DeepClone()
        {
            return (MeltRunProfileEntry)Clone();
        }

        public MeltRunProfileEntry DeepCloneWithoutPersistenceInformation()
        {
            return (MeltRunProfileEntry)CloneWithoutPersistenceInformation();
        }
    }
}
