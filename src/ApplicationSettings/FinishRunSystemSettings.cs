/*
 * Holds two linked on/off options for finishing a run, with change notification on real changes
 * only and typed clone wrappers. Turning off the release requirement also turns off the signing
 * requirement, so clearing the first leaves the second cleared too.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.ApplicationSettings {
    [Serializable]
    public class FinishRunSystemSettings : ObjectModelBase {
        #region Fields

        private Boolean userMustReleaseRun;
        private Boolean userMustSignReleaseOfRun;

        #endregion

        #region Constructors

        public FinishRunSystemSettings() {}
        
        #endregion
        
        #region Properties

        public virtual Boolean UserMustReleaseRun {
            get { return this.userMustReleaseRun; }
            set {
                if(this.userMustReleaseRun != value) {
                    this.userMustReleaseRun = value;
                    // Goes through the property rather than the field so the signing flag raises
                    // its own notification, which therefore fires before the one for
                    // UserMustReleaseRun. Setting the release flag to true leaves the signing flag
                    // as it was.
                    if(!this.userMustReleaseRun)
                        this.UserMustSignReleaseOfRun = false;
                    OnPropertyChanged("UserMustReleaseRun");
                }
            }
        }

        public virtual Boolean UserMustSignReleaseOfRun {
            get { return this.userMustSignReleaseOfRun; }
            set {
                if(this.userMustSignReleaseOfRun != value) {
                    this.userMustSignReleaseOfRun = value;
                    OnPropertyChanged("UserMustSignReleaseOfRun");
                }
            }
        }

        #endregion

        #region Class Methods

        public new FinishRunSystemSettings DeepClone() {
            return (FinishRunSystemSettings)this.Clone();
        }

        public new FinishRunSystemSettings DeepCloneWithoutPersistenceInformation() {
            return (FinishRunSystemSettings)this.CloneWithoutPersistenceInformation();
        }

        #endregion
    }
}
