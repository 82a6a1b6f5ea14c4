/*
 * Holds user-management options: a password renewal period, an automatic lock interval and a
 * switch for CLIA-compliant password rules. Each setter compares against the stored value and
 * calls the inherited OnPropertyChanged only on a real change. The clone helpers cast the
 * inherited copies back to this type.
 */
using System;

using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.ApplicationSettings
{
    [Serializable]
    public class UserManagementSystemSettings : ObjectModelBase
    {
        #region Members

        /// <summary>
        /// Both TimeSpan fields are TimeSpan.Zero on a new instance. TimeSpan inequality compares
        /// tick counts, so a span of 60 minutes assigned over one of 1 hour raises no notification.
        /// </summary>
        TimeSpan passwordRenewalTimeSpan;

        TimeSpan autoLockTimeInterval;

        /// <summary>
        /// The field name is singular, while its property and the name passed to OnPropertyChanged
        /// are UseCLIACompliantPasswordRules.
        /// </summary>
        bool useCLIACompliantPasswordRule;

        #endregion

        #region Native Properties

        public virtual bool UseCLIACompliantPasswordRules
        {
            get { return this.useCLIACompliantPasswordRule; }
            set
            {
                if (this.useCLIACompliantPasswordRule != value)
                {
                    this.useCLIACompliantPasswordRule = value;
                    this.OnPropertyChanged("UseCLIACompliantPasswordRules");
                }
            }
        }
        public virtual TimeSpan PasswordRenewalTimeSpan
        {
            get { return this.passwordRenewalTimeSpan; }
            set
            {
                if (this.passwordRenewalTimeSpan != value)
                {
                    this.passwordRenewalTimeSpan = value;
                    this.OnPropertyChanged("PasswordRenewalTimeSpan");
                }
            }
        }

        public virtual TimeSpan AutoLockTimeInterval
        {
            get { return this.autoLockTimeInterval; }
            set
            {
                if (this.autoLockTimeInterval != value)
                {
                    this.autoLockTimeInterval = value;
                    this.OnPropertyChanged("AutoLockTimeInterval");
                }
            }
        }

        #endregion

        public UserManagementSystemSettings DeepClone() { return (UserManagementSystemSettings)this.Clone(); }
        public UserManagementSystemSettings DeepCloneWithoutPersistenceInformation() { return (UserManagementSystemSettings)this.CloneWithoutPersistenceInformation(); }
    }
}
