using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ralsatra.ApplicationFramework.Internationalization;
using Ident.ObjectModel.Resources;

namespace Ident.ObjectModel.Profiles.Assay.Run
{
    /// <summary>
    /// A cycling step within a cycling run profile entry. Range attributes are checked by the
    /// validation block together with the self-validation below, so setters accept any value and
    /// out-of-range input is reported only on validation.
    /// </summary>
    [Serializable]
    [HasSelfValidation]
    public class CyclingStep : ObjectModelBase
    {
        #region Constructors

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public CyclingStep()
        {
            // Created here so AcquisitionSetupKeys is never null for a new step; RunProfile
            // enumerates it without a null check.
            this.acquisitionSetupKeys = new RalsatraObservableList<AcquisitionSetupKey>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets the cycling step temperature.
        /// </summary>
        [RangeValidator(25.0d, RangeBoundaryType.Inclusive, 99.0d, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(ErrorMessages), MessageTemplateResourceName = "CyclingRunProfileStep_TemperatureOutOfRange")]
        public double Temperature
        {
            get
            {
                return this.temperature;
            }

            set
            {
                // Raises PropertyChanged only on a real change, so assigning the same value
                // produces no notification.
                if (this.temperature != value)
                {
                    this.temperature = value;
                    this.OnPropertyChanged("Temperature");
                }
            }
        }

        /// <summary>
        /// Gets and sets the cycling step duration.
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, 60, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(ErrorMessages), MessageTemplateResourceName = "CyclingRunProfileStep_DurationOutOfRange")]
        public int Duration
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

        /// <summary>
        /// Gets and sets the long range cycling step cycles.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720", Justification = "LongRange is a valid business term.")]
        [RangeValidator(0, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(ErrorMessages), MessageTemplateResourceName = "CyclingRunProfileStep_LongRangeCyclesOutOfRange")]
        public int LongRangeCycles
        {
            get
            {
                return this.longRangeCycles;
            }

            set
            {
                if (this.longRangeCycles != value)
                {
                    this.longRangeCycles = value;
                    this.OnPropertyChanged("LongRangeCycles");
                }
            }
        }

        /// <summary>
        /// Gets and sets the long range cycling step time.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720", Justification = "LongRange is a valid business term.")]
        [RangeValidator(0, RangeBoundaryType.Inclusive, 1, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(ErrorMessages), MessageTemplateResourceName = "CyclingRunProfileStep_LongRangeDurationOutOfRange")]
        public int LongRangeTime
        {
            get
            {
                return this.longRangeTime;
            }

            set
            {
                if (this.longRangeTime != value)
                {
                    this.longRangeTime = value;
                    this.OnPropertyChanged("LongRangeTime");
                }
            }
        }

        /// <summary>
        /// Gets and sets the touchdown cycling step cycles.
        /// </summary>
        [RangeValidator(0, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(ErrorMessages), MessageTemplateResourceName = "CyclingRunProfileStep_TouchdownCyclesOutOfRange")]
        public int TouchdownCycles
        {
            get
            {
                return this.touchdownCycles;
            }

            set
            {
                if (this.touchdownCycles != value)
                {
                    this.touchdownCycles = value;
                    this.OnPropertyChanged("TouchdownCycles");
                }
            }
        }

        /// <summary>
        /// Gets and sets the touchdown cycling step degrees.
        /// </summary>
        [RangeValidator(0.0d, RangeBoundaryType.Inclusive, 2.0d, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(ErrorMessages), MessageTemplateResourceName = "CyclingRunProfileStep_TouchdownTemperatureOutOfRange")]
        public double TouchdownDegrees
        {
            get
            {
                return this.touchdownDegrees;
            }

            set
            {
                if (this.touchdownDegrees != value)
                {
                    this.touchdownDegrees = value;
                    this.OnPropertyChanged("TouchdownDegrees");
                }
            }
        }

        /// <summary>
        /// Gets the setup keys assiciated with this cycling step.
        /// </summary>
        public IRalsatraObservableList<AcquisitionSetupKey> AcquisitionSetupKeys
        {
            get
            {
                return this.acquisitionSetupKeys;
            }

            protected set
            {
                if (this.acquisitionSetupKeys != value)
                {
                    this.acquisitionSetupKeys = value;
                    this.OnPropertyChanged("AcquisitionSetupKeys");
                }
            }
        }

        #endregion

        #region Private Variables

        /// <summary>
        /// Defines the cycling step temperature.
        /// </summary>
        private double temperature;

        /// <summary>
        /// Defines the cycling step duration.
        /// </summary>
        private int duration;

        /// <summary>
        /// Defines the long range cycling step cycles.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720", Justification = "LongRange is a valid business term.")]
        private int longRangeCycles;

        /// <summary>
        /// Defines the long range cycling step duration.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720", Justification = "LongRange is a valid business term.")]
        private int longRangeTime;

        /// <summary>
        /// Defines the touchdown cycling step cycles.
        /// </summary>
        private int touchdownCycles;

        /// <summary>
        /// Defines the touchdown cycling step degrees.
        /// </summary>
        private double touchdownDegrees;

        /// <summary>
        /// List to be filled with the aquisition setup keys.
        /// </summary>
        private IRalsatraObservableList<AcquisitionSetupKey> acquisitionSetupKeys;

        #endregion

        /// <summary>
        /// Validates wheter the touchdown degree is not below 0,1 degrees if the touchdown cycle exists.
        /// </summary>
        /// <param name="validationResults">The validation results.</param>
        [SelfValidation]
        public void ValidateTouchdownValues(ValidationResults validationResults)
        {
            // The range attribute allows 0 to 2 degrees, but once any touchdown cycle exists the
            // step must drop by at least 0.1 degrees. With TouchdownCycles 0 any degree value in
            // range passes; with TouchdownCycles 5 and 0.05 degrees it fails.
            if (this.TouchdownCycles > 0 && this.TouchdownDegrees < 0.1)
            {
                RalsatraMessageBase errorMessage = new RalsatraMessage(ErrorMessages.MessageKeys.CyclingRunProfileStep_TouchdownTemperatureOutOfRange);
                // The result is reported against the whole step, with empty key and tag, and not
                // against one property.
                validationResults.AddResult(new ValidationResult(errorMessage, this, string.Empty, string.Empty, null));
            }
        }

        /// <summary>
        /// Creates a copy of this CyclingStep. Includes a deep copy of all sub objects.
        /// </summary>
        /// <returns>Copy of this.</returns>
        public CyclingStep DeepClone()
        {
            // The deep-copy behaviour comes from the base Clone; this method only narrows the
            // return type.
            return (CyclingStep)Clone();
        }
    }
}
