/*
 * Holds a named assay parameter set, with a flag and an optional major version, and reports each
 * real change through OnPropertyChanged. Validation combines the attribute-driven length check on
 * Name with a self-validation method, which the HasSelfValidation and SelfValidation attributes
 * let the validation framework find and run alongside that check.
 */
using System;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Ralsatra.ApplicationFramework.Foundation.CustomAttributes;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ralsatra.ApplicationFramework.Internationalization;

using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Resources;

namespace Ident.ObjectModel.Profiles.Assay
{
    [Serializable]
    [HasSelfValidation]
    public class AssayParameterSetName : ObjectModelBase
    {
        #region fields

        bool isRalsatraOriginal = default(bool);
        int? majorVersion;
        /// <summary>
        /// Starts empty rather than null, so a new instance fails the 1 to 87 character length rule
        /// until Name is set.
        /// </summary>
        string name = String.Empty;

        #endregion

        #region properties

        /// <summary>
        /// Determines whether [is ralsatra original].
        /// </summary>
        public virtual bool IsRalsatraOriginal
        {
            get { return isRalsatraOriginal; }
            set
            {
                if (isRalsatraOriginal != value)
                {
                    isRalsatraOriginal = value;
                    OnPropertyChanged("IsRalsatraOriginal");
                }
            }
        }

        [StringLengthValidator(1, 87, MessageTemplateResourceName = "Validation_AssayParameterSetName_Length", MessageTemplateResourceType = typeof(ErrorMessages))]
        public virtual string Name
        {
            get { return name; }
            set
            {
                // Ordinal string comparison, so assigning the same text raises no notification.
                if (name != value)
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        public int? MajorVersion
        {
            get { return majorVersion; }
            set
            {
                // Lifted comparison on int?: null to null is no change, while null to 5 is a
                // change.
                if (majorVersion != value)
                {
                    majorVersion = value;
                    OnPropertyChanged("MajorVersion");
                }
            }
        }

        #endregion

        #region validationmethods
        [SelfValidation]
        protected void ValidateWhiteSpaces(ValidationResults results)
        {
            // Null or empty names are skipped here because the length validator already reports
            // them.
            if (!String.IsNullOrEmpty(Name))
            {
                // Only the space character counts, so a name such as " A" fails while one starting
                // with a tab passes; the result is attached to the Name property.
                if (Name.StartsWith(" ", StringComparison.Ordinal) || Name.EndsWith(" ", StringComparison.Ordinal))
                {
                    results.AddResult(new ValidationResult(new RalsatraMessage(ErrorMessages.MessageKeys.Validation_ApsNameNotAllowLeadingTrailingWhiteSpase_msg), this, "Name", "ValidationError", null));
                }
            }
        }
        #endregion
    }
}
