using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles.Assay
{
    /// <summary>
    /// Assay Kit Material Number object.
    /// </summary>    
    [Serializable]
    public class AssayKitMaterialNumber : ObjectModelBase
    {
        private string materialNumber;

        /// <summary>
        /// Gets or sets the material number.
        /// </summary>
        /// <value>The material number.</value>
        public virtual string MaterialNumber
        {
            get { return materialNumber; }
            set
            {
                // Uses ordinal string comparison, so a change in case alone counts as a change,
                // and null and empty count as different values.
                if (materialNumber != value)
                {
                    materialNumber = value;
                    OnPropertyChanged("MaterialNumber");
                }
            }
        }
    }
}
