/*
 * Holds automatic gain settings: a gain range, a sample target range and a tube position. Limits
 * are declared with Enterprise Library range validators on the properties rather than checked in
 * the setters. Any value is therefore stored and raises a change notification, and only a
 * validation pass reports values outside the limits.
 */
using System;
using System.Xml.Serialization;
using Ident.ObjectModel.Resources;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.CustomAttributes;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles.Assay.Run
{
    [Serializable]
    [HasSelfValidation]
    public class AutoGain : ObjectModelBase
    {
        #region Fields

        private double maximumGain;
        private double minimumGain;

        private double maximumSampleTarget;
        private double minimumSampleTarget;

        private int tubePosition;

        #endregion

        #region Constructors

        public AutoGain()
            : base()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Both gain bounds accept -10 to 10 inclusive. For example, 10 passes and 10.5 is reported
        /// by validation.
        /// </summary>
        [RangeValidator(-10d, RangeBoundaryType.Inclusive, 10d, RangeBoundaryType.Inclusive)]
        public double MaximumGain
        {
            get
            {
                return this.maximumGain;
            }

            set
            {
                // Doubles compare exactly here, so even the smallest difference in value raises a
                // notification.
                if (this.maximumGain != value)
                {
                    this.maximumGain = value;
                    this.OnPropertyChanged("MaximumGain");
                }
            }
        }
        [RangeValidator(-10d, RangeBoundaryType.Inclusive, 10d, RangeBoundaryType.Inclusive)]
        public double MinimumGain
        {
            get
            {
                return this.minimumGain;
            }

            set
            {
                if (this.minimumGain != value)
                {
                    this.minimumGain = value;
                    this.OnPropertyChanged("MinimumGain");
                }
            }
        }
        /// <summary>
        /// Sample targets are limited to 0 through 100 inclusive, the same range for both bounds.
        /// </summary>
        [RangeValidator(0d, RangeBoundaryType.Inclusive, 100d, RangeBoundaryType.Inclusive)]
        public double MaximumSampleTarget
        {
            get
            {
                return this.maximumSampleTarget;
            }

            set
            {
                if (this.maximumSampleTarget != value)
                {
                    this.maximumSampleTarget = value;
                    this.OnPropertyChanged("MaximumSampleTarget");
                }
            }
        }
        [RangeValidator(0d, RangeBoundaryType.Inclusive, 100d, RangeBoundaryType.Inclusive)]
        public double MinimumSampleTarget
        {
            get
            {
                return this.minimumSampleTarget;
            }

            set
            {
                if (this.minimumSampleTarget != value)
                {
                    this.minimumSampleTarget = value;
                    this.OnPropertyChanged("MinimumSampleTarget");
                }
            }
        }
        /// <summary>
        /// The upper boundary type is Ignore, so validation checks only that the position is at
        /// least 1. For example, 0 fails and 250 passes.
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Ignore)]
        public int TubePosition
        {
            get
            {
                return this.tubePosition;
            }

            set
            {
                if (this.tubePosition != value)
                {
                    this.tubePosition = value;
                    this.OnPropertyChanged("TubePosition");
                }
            }
        }
        #endregion
        #region DeepClone()
        /// <summary>
        /// Typed wrappers over the base Clone and CloneWithoutPersistenceInformation, each cast
        /// back to AutoGain.
        /// </summary>
        public AutoGain DeepClone()
        {
            return (AutoGain)this.Clone();
        }

        public AutoGain DeepCloneWithoutPersistenceInformation()
        {
            return (AutoGain)this.CloneWithoutPersistenceInformation();
        }
        #endregion
    }
}
