using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// Represents plug-in specific settings to be stored in the application settings.
    /// </summary>    
    [Serializable]
    public class PluginSpecificSettings : ObjectModelBase
    {
        #region Fields
        /// <summary>
        /// Value of the selected display format.
        /// </summary>
        private ConcentrationDisplayFormat selectedDisplayFormat;

        /// <summary>
        /// Selected concentration source for concentration value display.
        /// </summary>
        private string selectedConcentrationSource;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the selected display format.
        /// </summary>
        /// <value>The selected display format.</value>
        public ConcentrationDisplayFormat SelectedDisplayFormat
        {
            get
            {
                return selectedDisplayFormat;
            }

            set
            {
                // Enum comparison; the default format is the enum's zero value until a value is
                // set.
                if (selectedDisplayFormat != value)
                {
                    selectedDisplayFormat = value;
                    OnPropertyChanged("SelectedDisplayFormat");
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected concentration source.
        /// </summary>
        /// <value>The selected concentration source.</value>
        public string SelectedConcentrationSource
        {
            get
            {
                return selectedConcentrationSource;
            }

            set
            {
                // The concentration source is a free string compared by value; null means nothing
                // has been chosen.
                if (selectedConcentrationSource != value)
                {
                    selectedConcentrationSource = value;
                    OnPropertyChanged("SelectedConcentrationSource");
                }
            }
        }
        #endregion
    }
}
