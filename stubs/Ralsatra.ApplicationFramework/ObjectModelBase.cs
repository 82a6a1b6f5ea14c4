// Stand-in for the outside application framework's ObjectModelBase (Ralsatra.ApplicationFramework),
// written from the callers in src/: change notification, persistence identity, deep copies and
// validation through the validation block.
using System;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Ralsatra.ApplicationFramework.Foundation.Model
{
    /// <summary>
    /// Base of the model classes.
    /// </summary>
    [Serializable]
    public abstract class ObjectModelBase : CloneBase, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised when a property has changed. A copy does not keep the subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets or sets the persistence identity; 0 for an object that has not been saved.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Creates a deep copy in which every model object has its persistence identity reset, so
        /// that it saves as new.
        /// </summary>
        public object CloneWithoutPersistenceInformation()
        {
            return new ObjectGraphCopier(copy =>
            {
                var model = copy as ObjectModelBase;
                if (model != null)
                    model.Id = 0;
            }).Copy(this);
        }

        /// <summary>
        /// Runs the validation block on this object.
        /// </summary>
        public ValidationResults Validate()
        {
            return Validation.Validate(this);
        }

        /// <summary>
        /// Raises <see cref="PropertyChanged"/>.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
