using System;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ident.ObjectModel.Resources;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Instrument
{

    /// <summary>
    /// Optical emittor port object. Contains information about the optical emittor port
    /// (e.g.: position and visible name)
    /// </summary>
    [Serializable]
    public class OpticalEmittor : ObjectModelBase
    {
        #region Fields
        private int position;

        /// <summary>
        /// The name shown in the user interface
        /// </summary>
        private string name;
        #endregion

        /// <summary>
        /// The parameterless constructor leaves Position at 0, which fails the range rule until a
        /// position is set.
        /// </summary>
        public OpticalEmittor()
        {
        }

        /// <summary>
        /// The constructor writes the fields directly, so no change notification is raised and no
        /// validation runs here.
        /// </summary>
        public OpticalEmittor(int emittorPosition, string emittorName)
        {
            this.position = emittorPosition;
            this.name = emittorName;
        }

        /// <summary>
        /// Position of the emittor port, must be greater than 0
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, int.MaxValue, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "Validation_OpticalConfiguration_EmittorPosition", MessageTemplateResourceType = typeof(ErrorMessages))]
        public virtual int Position
        {
            get => this.position;
            set
            {
                if (this.position != value)
                {
                    this.position = value;
                    OnPropertyChanged("Position");
                }
            }
        }

        /// <summary>
        /// Name of the emittor port, between 4 and 6 characters long
        /// </summary>
        [StringLengthValidator(4, 6, MessageTemplateResourceName = "Validation_OpticalConfiguration_EmittorName", MessageTemplateResourceType = typeof(ErrorMessages))]
        public virtual string Name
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

        /// <summary>
        /// Creates a deep clone of this instance
        /// </summary>
        /// <returns>The deeply cloned instance</returns>
        public OpticalEmittor DeepClone()
        {
            // The "as" cast returns null rather than throwing if Clone yields another type.
            return Clone() as OpticalEmittor;
        }
    }
}
