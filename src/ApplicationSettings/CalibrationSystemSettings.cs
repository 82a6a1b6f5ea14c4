/*
 * Holds a single on/off option as a serializable model object. Its setter raises a change
 * notification only when the stored value actually changes, and typed wrappers cast the base
 * class's clones back to this class.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.ApplicationSettings {
    [Serializable]
    public class CalibrationSystemSettings : ObjectModelBase {
        #region Fields

        private Boolean disableUncalibratedCyclers;

        #endregion

        #region Constructors

        public CalibrationSystemSettings() {}

        #endregion
        
        #region Properties

        public virtual Boolean DisableUncalibratedCyclers {
            get { return this.disableUncalibratedCyclers; }
            set {
                // Comparing first keeps repeated assignments of the same value from firing change
                // events.
                if(this.disableUncalibratedCyclers != value) {
                    this.disableUncalibratedCyclers = value;
                    OnPropertyChanged("DisableUncalibratedCyclers");
                }
            }
        }

        #endregion

        #region Class Methods

        public new CalibrationSystemSettings DeepClone() {
            return (CalibrationSystemSettings)this.Clone();
        }

        public new CalibrationSystemSettings DeepCloneWithoutPersistenceInformation() {
            return (CalibrationSystemSettings)this.CloneWithoutPersistenceInformation();
        }

        #endregion
    }
}
