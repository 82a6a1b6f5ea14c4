using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Instrument
{
    /// <summary>
    /// Describes an instrument type like Connect MDx, Build MDx, ...
    /// </summary>
    [Serializable]
    public class InstrumentType : ObjectModelBase
    {
        /// <summary>
        /// The name is the only state here and is compared as plain text; no set of allowed values
        /// is enforced.
        /// </summary>
        private string name;

        public InstrumentType()
        {
        }

        /// <summary>
        /// Name of the instrument
        /// Possible value: "Q-Architect"
        /// </summary>
        public string Name
        {
            get => this.name;
            set
            {
                if (this.name != value)
                {
                    this.name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
    }
}
