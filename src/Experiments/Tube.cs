using System;
using System.Collections.Generic;
using System.Linq;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ident.ObjectModel.Profiles.Assay.Run;
using Ident.ObjectModel.Experiments;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Xml.Serialization;

namespace Ident.ObjectModel.Experiments
{
    /// <summary>
    /// This class holds the information about the tube.
    /// </summary>
    [Serializable]
    [HasSelfValidation]
    public class Tube : ObjectModelBase
    {
        private Int32 position;
        private IRalsatraObservableList<Acquisition> acquisitions;

        /// <summary>
        /// Initializes a new instance of the <see cref="Tube"/> class.
        /// </summary>
        public Tube()
        {
            // Starts with an empty list, so GetAcquisitionBySetupKey can be called before any
            // acquisitions are added.
            this.acquisitions = new RalsatraObservableList<Acquisition>(new List<Acquisition>());
        }

        /// <summary>
        /// Gets or sets the position of the tube in the rack.
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Ignore)]
        public virtual Int32 Position
        {
            get { return this.position; }
            set
            {
                if (this.position != value)
                {
                    this.position = value;
                    this.OnPropertyChanged("Position");
                }
            }
        }

        /// <summary>
        /// Gets or sets collection of acquisition.
        /// </summary>
        public virtual IRalsatraObservableList<Acquisition> Acquisitions
        {
            get { return this.acquisitions; }
            // Raises PropertyChanged unconditionally; only subclasses can swap the list.
            protected set { this.acquisitions = value; this.OnPropertyChanged("Acquisitions"); }
        }

        /// <summary>
        /// Gets the Acqusition corresponding to the AcquisitionSetupKey defined in the assay profile
        /// </summary>
        /// <param name="acquisitionSetupKey">Acqusition key as defined in assay profile</param>
        /// <returns>Tube data or null if tube not existing</returns>
        public Acquisition GetAcquisitionBySetupKey(AcquisitionSetupKey acquisitionSetupKey)
        {
            // Returns the first acquisition whose key matches, using the key type's == operator,
            // or null when none matches. When duplicate keys exist, later entries are never found
            // this way.
            return this.Acquisitions.FirstOrDefault(x => x.AcquisitionSetupKey == acquisitionSetupKey);
        }

        /// <summary>
        /// Creates a deep clone of this object.
        /// </summary>
        /// <returns>A deep clone of this object</returns>
        new public Tube DeepClone()
        {
            return (Tube)this.Clone();
        }
    }
}
