/*
 * Keeps two on/off options as a serializable model object. Each setter stores the new value and
 * raises a change notification through the base class only when the value actually differs, so
 * assigning the current value again notifies no one. The typed clone methods cast the base class's
 * copies back to this class, so callers need no cast.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.ApplicationSettings {
    [Serializable]
    public class AnalysisSystemSettings : ObjectModelBase {
        #region Fields

        private Boolean shouldAllowIgnoreInvalidControls;
        private Boolean userMustSignApprovalRelease;

        #endregion

        #region Constructors

        public AnalysisSystemSettings() {}
        
        #endregion
        
        #region Properties

        public virtual Boolean UserMustSignApprovalRelease {
            get { return this.userMustSignApprovalRelease; }
            set {
                if(this.userMustSignApprovalRelease != value) {
                    this.userMustSignApprovalRelease = value;
                    OnPropertyChanged("UserMustSignApprovalRelease");
                }
            }
        }

        public virtual Boolean ShouldAllowIgnoreInvalidControls {
            get { return this.shouldAllowIgnoreInvalidControls; }
            set {
                if(shouldAllowIgnoreInvalidControls != value) {
                    this.shouldAllowIgnoreInvalidControls = value;
                    OnPropertyChanged("ShouldAllowIgnoreInvalidControls");
                }
            }
        }

        #endregion

        #region Class Methods
        /// <summary>
        /// Declared with new, so only calls made through this type get the typed result. A call
        /// through a base-typed reference does not reach this method.
        /// </summary>
        public new AnalysisSystemSettings DeepClone() {
            return (AnalysisSystemSettings)this.Clone();
        }

        public new AnalysisSystemSettings DeepCloneWithoutPersistenceInformation() {
            return (AnalysisSystemSettings)this.CloneWithoutPersistenceInformation();
        }

        #endregion
    }
}
