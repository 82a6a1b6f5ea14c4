using System;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Ident.ObjectModel.Experiments
{
    [Serializable]
    [HasSelfValidation]
    public class ExperimentHeader : ObjectModelBase
    {
        /// <summary>
        /// CreationDate defaults to DateTime.MinValue until it is set, and Name and DatabaseName
        /// default to null.
        /// </summary>
        private String databaseName;
        private String name;
        private DateTime creationDate;

        /// <summary>
        /// Gets or sets the experiment database name.
        /// </summary>
        public String DatabaseName
        {
            get { return this.databaseName; }
            set
            {
                if (this.databaseName != value)
                {
                    this.databaseName = value;
                    this.OnPropertyChanged("DatabaseName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the experiment name.
        /// </summary>
        public virtual String Name
        {
            get { return this.name; }
            set
            {
                // Ordinal comparison, so renaming the experiment only in letter case still raises
                // PropertyChanged.
                if (this.name != value)
                {
                    this.name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Gets or sets the experiemnt creation date.
        /// </summary>
        public virtual DateTime CreationDate
        {
            get { return this.creationDate; }
            set
            {
                if (this.creationDate != value)
                {
                    this.creationDate = value;
                    this.OnPropertyChanged("CreationDate");
                }
            }
        }

        /// <summary>
        /// Creates a deep clone of this object.
        /// </summary>
        /// <returns>A deep clone of this object</returns>
        new public ExperimentHeader DeepClone()
        {
            return (ExperimentHeader)this.Clone();
        }

        /// <summary>
        /// Returns a typed copy without persistence information, through the base
        /// CloneWithoutPersistenceInformation.
        /// </summary>
        new public ExperimentHeader DeepCloneWithoutPersistenceInformation()
        {
            return (ExperimentHeader)this.CloneWithoutPersistenceInformation();
        }
    }
}
