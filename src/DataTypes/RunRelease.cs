/*
 * Records who released a run, the release status and an optional release date as a serializable
 * model object. Each setter raises a change notification only when the value differs.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.DataTypes {
    [Serializable]
    public class RunRelease : ObjectModelBase {
        #region Fields

        private String userId;
        private RunReleaseStatus runReleaseStatus;
        private DateTime? dateofRelease;

        #endregion

        #region Constructors

        public RunRelease() {}

        #endregion

        #region Properties
        
        public virtual DateTime? DateofRelease {
            get { return this.dateofRelease; }
            set {
                // This is a lifted comparison on nullable dates. Null versus any date counts as a
                // change, while two dates with equal ticks but different Kind count as equal, so
                // no notification fires.
                if(this.dateofRelease != value) {
                    this.dateofRelease = value;
                    OnPropertyChanged("DateofRelease");
                }
            }
        }

        public virtual String UserId {
            get { return this.userId; }
            set {
                if(this.userId != value) {
                    this.userId = value;
                    OnPropertyChanged("UserId");
                }
            }
        }

        public virtual RunReleaseStatus RunReleaseStatus {
            get { return this.runReleaseStatus; }
            set {
                if(this.runReleaseStatus != value) {
                    this.runReleaseStatus = value;
                    OnPropertyChanged("RunReleaseStatus");
                }
            }
        }

        #endregion
    }
}
