/*
 * A run profile entry that repeats an ordered list of cycling steps a given number of times. An
 * attribute range validator checks the repetition count. A self-validation method checks the step
 * list and reports a missing list or a count outside one to five.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Ident.ObjectModel.Resources;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.CustomAttributes;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.Profiles.Assay.Run
{
    [Serializable]
    [HasSelfValidation]
    public class CyclingRunProfileEntry : RunProfileEntry
    {
        private int numberOfRepetitions;
        private IRalsatraObservableList<CyclingStep> cyclingSteps;

        public CyclingRunProfileEntry()
			: base()
        {
            // The list starts empty, so a new entry fails ValidateCyclingSteps until at least one
            // step is added.
            this.cyclingSteps = new RalsatraObservableList<CyclingStep>();
        }

        /// <summary>
        /// Accepts 1 to 100 inclusive, with the message taken from the ErrorMessages resource named
        /// here.
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "CyclingRunProfileEntry_RepetitionsOutOfRange", MessageTemplateResourceType = typeof(ErrorMessages))]
        public virtual int NumberOfRepetitions
        {
            get
            {
                return this.numberOfRepetitions;
            }

            set
            {
                if (this.numberOfRepetitions != value)
                {
                    this.numberOfRepetitions = value;
                    this.OnPropertyChanged("NumberOfRepetitions");
                }
            }
        }

        public virtual IRalsatraObservableList<CyclingStep> CyclingSteps
        {
            get
            {
                return this.cyclingSteps;
            }

            // Unlike the other setters, this one has no equality test, so it raises CyclingSteps
            // even when the same list is assigned again. Only derived types can replace the list.
            protected set
            {
                this.cyclingSteps = value;
                this.OnPropertyChanged("CyclingSteps");
            }

        }

        #region CustomValidationMethods
        [SelfValidation]
        public void ValidateCyclingSteps(ValidationResults validationResults)
        {
            // A null list is reported with a count of 0, and the method returns at once because
            // the count test below would dereference the list.
            if (this.cyclingSteps == null)
            {
                RalsatraMessageBase ralsatraMessage = new RalsatraMessage(ErrorMessages.MessageKeys.CyclingRunProfileEntry_Wrong_amount_of_steps, 0);
                validationResults.AddResult(new ValidationResult(ralsatraMessage, this, "CyclingSteps", string.Empty, null));
                return;
            }
            
            // Wrong amount of steps
            if (this.cyclingSteps.Count < 1 || this.cyclingSteps.Count > 5)
            {
                // The actual count goes into the message. Six steps produce an error carrying 6,
                // and an empty list produces one carrying 0.
                RalsatraMessageBase ralsatraMessage = new RalsatraMessage(ErrorMessages.MessageKeys.CyclingRunProfileEntry_Wrong_amount_of_steps, this.cyclingSteps.Count);
                validationResults.AddResult(new ValidationResult(ralsatraMessage, this, "CyclingSteps", string.Empty, null));
            }
        }

        #endregion
        #region DeepClone()
        /// <summary>
        /// Typed wrappers over Clone and CloneWithoutPersistenceInformation, cast back to
        /// CyclingRunProfileEntry.
        /// </summary>
        public CyclingRunProfileEntry DeepClone()
        {
            return (CyclingRunProfileEntry)this.Clone();
        }
        
        public CyclingRunProfileEntry DeepCloneWithoutPersistenceInformation()
        {
            return (CyclingRunProfileEntry)this.CloneWithoutPersistenceInformation();
        }
        #endregion
    }
}
