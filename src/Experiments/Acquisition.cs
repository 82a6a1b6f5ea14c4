using System;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ident.ObjectModel.Profiles.Assay.Run;
using Ident.ObjectModel.Experiments.RunResult;

namespace Ident.ObjectModel.Experiments
{
    /// <summary>
    /// This class is to hold information about the measurement
    /// </summary>
    [Serializable]
    public class Acquisition : ObjectModelBase
    {
        private AcquisitionSetupKey acquisitionSetupKey;
        private RawData rawData;

        /// <summary>
        /// Initializes a new instance of the <see cref="Acquisition"/> class.
        /// </summary>
        public Acquisition()
        {
        }

        /// <summary>
        /// Gets or sets the AcquisitionSetupKey.
        /// </summary>
        public virtual AcquisitionSetupKey AcquisitionSetupKey
        {
            get { return this.acquisitionSetupKey; }
            set
            {
                // Uses the key type's != operator, which is reference inequality unless
                // AcquisitionSetupKey overloads it.
                if (this.acquisitionSetupKey != value)
                {
                    this.acquisitionSetupKey = value;
                    this.OnPropertyChanged("AcquisitionSetupKey");
                }
            }
        }

        /// <summary>
        /// Gets or sets the measurement curve.
        /// </summary>
        public virtual RawData RawData
        {
            get { return this.rawData; }
            set
            {
                // Compared by reference, so replacing the curve with an equal copy still raises
                // the event.
                if (this.rawData != value)
                {
                    this.rawData = value;
                    this.OnPropertyChanged("RawData");
                }
            }
        }

        /// <summary>
        /// Creates a deep clone of this object.
        /// </summary>
        /// <returns>A deep clone of this object</returns>
        new public Acquisition DeepClone()
        {
            return (Acquisition)this.Clone();
        }
    }
}
