/*
 * Stores six on/off flags and two strings as a serializable model object. Every setter follows one
 * pattern: compare with the stored value, write only on a difference, then raise a change
 * notification named after the property. Listeners therefore hear each real change once, and no-op
 * assignments stay silent. No setter reads or changes another property, so the flags can be
 * combined freely. The typed clone methods cast the base class's copies back to this class.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.ApplicationSettings {
    [Serializable]
    public class ExperimentSystemSettings : ObjectModelBase {
        #region Fields

        private Boolean shouldUseWorklistName;
        private Boolean shouldSelectPattern;
        /// <summary>
        /// Both strings start as null until assigned; nothing here substitutes an empty default.
        /// </summary>
        private String generatedExperimentName;
        private String userDefinedString;
        private Boolean shouldSelectShortNameForAssay;
        private Boolean shouldSelectDate;
        private Boolean shouldSelectTime;
        private Boolean shouldSelectOperator;

        #endregion

        #region Constructors

        public ExperimentSystemSettings() {}
        
        #endregion

        #region Properties

        public virtual Boolean ShouldUseWorklistName {
            get { return this.shouldUseWorklistName; }
            set {
                if(this.shouldUseWorklistName != value) {
                    this.shouldUseWorklistName = value;
                    OnPropertyChanged("ShouldUseWorklistName");
                }
            }
        }

        public virtual Boolean ShouldSelectPattern {
            get { return this.shouldSelectPattern; }
            set {
                if(this.shouldSelectPattern != value) {
                    this.shouldSelectPattern = value;
                    OnPropertyChanged("ShouldSelectPattern");
                }
            }
        }

        public virtual String GeneratedExperimentName {
            get { return this.generatedExperimentName; }
            set {
                // String inequality compares contents, so assigning an equal but distinct string
                // instance raises nothing. Switching between null and an empty string counts as a
                // change and notifies.
                if(this.generatedExperimentName != value) {
                    this.generatedExperimentName = value;
                    OnPropertyChanged("GeneratedExperimentName");
                }
            }
        }

        public virtual String UserDefinedString {
            get { return this.userDefinedString; }
            set {
                // Uses the same content comparison as the generated name: "abc" replacing "abc" is
                // silent, while null replacing "" is reported.
                if(this.userDefinedString != value) {
                    this.userDefinedString = value;
                    OnPropertyChanged("UserDefinedString");
                }
            }
        }

        public virtual Boolean ShouldSelectShortNameForAssay {
            get { return this.shouldSelectShortNameForAssay; }
            set {
                if(this.shouldSelectShortNameForAssay != value) {
                    this.shouldSelectShortNameForAssay = value;
                    OnPropertyChanged("ShouldSelectShortNameForAssay");
                }
            }
        }

        public virtual Boolean ShouldSelectDate {
            get { return this.shouldSelectDate; }
            set {
                if(this.shouldSelectDate != value) {
                    this.shouldSelectDate = value;
                    OnPropertyChanged("ShouldSelectDate");
                }
            }
        }

        public virtual Boolean ShouldSelectTime {
            get { return this.shouldSelectTime; }
            set {
                if(this.shouldSelectTime != value) {
                    this.shouldSelectTime = value;
                    OnPropertyChanged("ShouldSelectTime");
                }
            }
        }

        public virtual Boolean ShouldSelectOperator {
            get { return this.shouldSelectOperator; }
            set {
                if(this.shouldSelectOperator != value) {
                    this.shouldSelectOperator = value;
                    OnPropertyChanged("ShouldSelectOperator");
                }
            }
        }

        #endregion

        #region Class Methods

        /// <summary>
        /// Declared with new, so the typed copy is returned only when called through this type. The
        /// cast expects Clone to yield an instance of this class.
        /// </summary>
        public new ExperimentSystemSettings DeepClone() {
            return (ExperimentSystemSettings)this.Clone();
        }

        public new ExperimentSystemSettings DeepCloneWithoutPersistenceInformation() {
            return (ExperimentSystemSettings)this.CloneWithoutPersistenceInformation();
        }

        #endregion
    }
}
