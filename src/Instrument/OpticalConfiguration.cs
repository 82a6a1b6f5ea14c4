using System;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ident.ObjectModel.Resources;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

namespace Ident.ObjectModel.Instrument
{
    /// <summary>
    /// Optical Configuration object. A runtime model class which
    /// will contain a list of optical emittors and optical detectors.
    /// It will uniquely identify an optical configuration.
    /// </summary>
    [Serializable]
    public class OpticalConfiguration : ObjectModelBase
    {
        #region Fields
        /// <summary>
        /// An opticalId of 0 marks a configuration that has no stored ID yet.
        /// </summary>
        private int opticalId;

        /// <summary>
        /// Between 1 and 20 characters
        /// </summary>
        private string name;

        private IRalsatraObservableList<OpticalEmittor> emittors;

        private IRalsatraObservableList<OpticalDetector> detectors;
        #endregion

        public OpticalConfiguration()
        {
            this.opticalId = 0;
            // The placeholder "<?>" is 3 characters and passes the 1 to 20 rule, so an unnamed
            // configuration still validates.
            this.name = "<?>";
            // The lists are created once, so Emittors and Detectors are never null unless a
            // subclass swaps them.
            this.emittors = new RalsatraObservableList<OpticalEmittor>();
            this.detectors = new RalsatraObservableList<OpticalDetector>();
        }

        /// <summary>
        /// HK ID of the optical configuration
        /// </summary>
        public virtual int OpticalId
        {
            get => this.opticalId;
            set
            {
                if (this.opticalId != value)
                {
                    this.opticalId = value;
                    OnPropertyChanged("OpticalId");
                }
            }
        }

        /// <summary>
        /// Name of the optical configuration
        /// </summary>
        [StringLengthValidator(1, 20, MessageTemplateResourceName = "Validation_OpticalConfiguration_Name", MessageTemplateResourceType = typeof(ErrorMessages))]
        public virtual string Name
        {
            get => this.name;
            set
            {
                if (this.name != value)
                {
                    this.name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// List of optical emittors
        /// </summary>
        public virtual IRalsatraObservableList<OpticalEmittor> Emittors
        {
            get => this.emittors;
            // Only subclasses may replace a list; other callers change the contents of the
            // existing one.
            protected set => this.emittors = value;
        }

        /// <summary>
        /// List of optical detectors
        /// </summary>
        public virtual IRalsatraObservableList<OpticalDetector> Detectors
        {
            get => this.detectors;
            protected set => this.detectors = value;
        }

        /// <summary>
        /// Creates a deep clone of this instance
        /// </summary>
        /// <returns>The deeply cloned instance</returns>
        public OpticalConfiguration DeepClone()
        {
            // This casts the result of the base Clone; whether the emittor and detector lists are
            // copied depends on that base.
            return (OpticalConfiguration)Clone();
        }
    }
}
