/*
 * Keeps the time of the last automatic import run as one persisted value, raising a change
 * notification when it changes and offering clones typed as this class.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.OverallApplicationVariables
{
    [Serializable]
    public class ApplicationVariables : ObjectModelBase
    {
        private DateTime lastQiasymphonyAutoImportRunAt;

        public ApplicationVariables()
        {
            // DateTime.Now is local time, so a new instance reads as if an import ran at the
            // moment of construction.
            this.lastQiasymphonyAutoImportRunAt = DateTime.Now;
        }

        public DateTime LastQiasymphonyAutoImportRuntime
        {
            get { return this.lastQiasymphonyAutoImportRunAt; }
            set
            {
                if (this.lastQiasymphonyAutoImportRunAt != value)
                {
                    this.lastQiasymphonyAutoImportRunAt = value;
                    this.OnPropertyChanged("LastQiasymphonyAutoImportRuntime");
                }
            }
        }

        /// <summary>
        /// Hides the base DeepClone and casts the result of Clone back to this type.
        /// </summary>
        new public ApplicationVariables DeepClone()
        {
            return (ApplicationVariables)this.Clone();
        }

        new public ApplicationVariables DeepCloneWithoutPersistenceInformation()
        {
            return (ApplicationVariables)this.CloneWithoutPersistenceInformation();
        }
    }
}
