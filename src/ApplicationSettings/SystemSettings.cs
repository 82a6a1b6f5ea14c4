/*
 * Groups seven settings objects (worklist, calibration, user management, analysis, report,
 * experiment and finish run) and an integer version into one serializable root. Each child
 * property setter stores the new object and calls the inherited OnPropertyChanged with the
 * property name. Listeners therefore hear when a whole child is replaced, but changes inside a
 * child do not pass through these setters. The class is marked HasSelfValidation, so Enterprise
 * Library validation runs the SelfValidation method, which validates every child and merges the
 * findings into the caller's result set. DeepClone and DeepCloneWithoutPersistenceInformation wrap
 * the inherited clone operations and cast the result back to SystemSettings.
 */
#region Using Directives

using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.Model;

#endregion

namespace Ident.ObjectModel.ApplicationSettings
{
    [Serializable]
    [HasSelfValidation]
    public class SystemSettings : ObjectModelBase
    {
        #region Members

        /// <summary>
        /// Backing fields for the seven children have no initializer, so each stays null until
        /// something assigns it.
        /// </summary>
        WorklistSystemSettings worklistSystemSettings;
        
        CalibrationSystemSettings calibrationSystemSettings;
        
        UserManagementSystemSettings userManagementSystemSettings;

        AnalysisSystemSettings analysisSystemSettings;

        ReportSystemSettings reportSystemSettings;

        ExperimentSystemSettings experimentSystemSettings;

        FinishRunSystemSettings finishRunSystemSettings;

        /// <summary>
        /// Plain integer that is zero on a new instance until Version is set.
        /// </summary>
        int version;

        #endregion


        #region Native Properties

        /// <summary>
        /// The notification fires only when the inequality check sees a different object. Assigning
        /// the same reference again changes nothing and raises nothing.
        /// </summary>
        public virtual WorklistSystemSettings WorklistSystemSettings
        {
            get { return this.worklistSystemSettings; }
            set
            {
                if (this.worklistSystemSettings != value)
                {
                    this.worklistSystemSettings = value;
                    this.OnPropertyChanged("WorklistSystemSettings");
                }
            }
        }

        /// <summary>
        /// Uses the same change-only notification pattern as WorklistSystemSettings, as do the
        /// other child properties below.
        /// </summary>
        public virtual CalibrationSystemSettings CalibrationSystemSettings
        {
            get { return this.calibrationSystemSettings; }
            set
            {
                if (this.calibrationSystemSettings != value)
                {
                    this.calibrationSystemSettings = value;
                    this.OnPropertyChanged("CalibrationSystemSettings");
                }
            }
        }

        public virtual UserManagementSystemSettings UserManagementSystemSettings
        {
            get { return this.userManagementSystemSettings; }
            set
            {
                if (this.userManagementSystemSettings != value)
                {
                    this.userManagementSystemSettings = value;
                    this.OnPropertyChanged("UserManagementSystemSettings");
                }
            }
        }

        public virtual AnalysisSystemSettings AnalysisSystemSettings
        {
            get { return this.analysisSystemSettings; }
            set
            {
                if (this.analysisSystemSettings != value)
                {
                    this.analysisSystemSettings = value;
                    this.OnPropertyChanged("AnalysisSystemSettings");
                }
            }
        }

        public virtual ReportSystemSettings ReportSystemSettings
        {
            get { return this.reportSystemSettings; }
            set
            {
                if (this.reportSystemSettings != value)
                {
                    this.reportSystemSettings = value;
                    this.OnPropertyChanged("ReportSystemSettings");
                }
            }
        }

        public virtual ExperimentSystemSettings ExperimentSystemSettings
        {
            get { return this.experimentSystemSettings; }
            set
            {
                if (this.experimentSystemSettings != value)
                {
                    this.experimentSystemSettings = value;
                    this.OnPropertyChanged("ExperimentSystemSettings");
                }
            }
        }

        public virtual FinishRunSystemSettings FinishRunSystemSettings
        {
            get { return this.finishRunSystemSettings; }
            set
            {
                if (this.finishRunSystemSettings != value)
                {
                    this.finishRunSystemSettings = value;
                    this.OnPropertyChanged("FinishRunSystemSettings");
                }
            }
        }

        /// <summary>
        /// Unlike the child properties, this setter has no change check. Writing the current value
        /// again still raises a Version notification.
        /// </summary>
        public virtual int Version
        {
            get { return this.version; }
            set 
            { 
                this.version = value;
                this.OnPropertyChanged("Version");
            }
        }
        #endregion


        #region Validation Methods

        /// <summary>
        /// Because of HasSelfValidation on the class, Enterprise Library calls this while
        /// validating a SystemSettings instance. Findings are added to the passed-in results rather
        /// than returned.
        /// </summary>
        [SelfValidation] 
        // Conscious decision: switch off code analysis RuleId='CA1822' and 'CA1811' as the method could not became static as required by the EntLib validation.
        public void Validation_AllAssociatedSettingsAreValid(ValidationResults results)
        {
            // Validates children in a fixed order (worklist, user management, calibration,
            // analysis, experiment, report, finish run), which differs from the order the
            // properties are declared in. The loop never stops early: every child is validated
            // even after an earlier one reports problems. One variable is reused for each child's
            // results.
            var assocSettingsValidationResults = this.WorklistSystemSettings.Validate();
            results.AddAllResults(assocSettingsValidationResults);

            assocSettingsValidationResults = this.UserManagementSystemSettings.Validate();
            results.AddAllResults(assocSettingsValidationResults);

            assocSettingsValidationResults = this.CalibrationSystemSettings.Validate();
            results.AddAllResults(assocSettingsValidationResults);

            assocSettingsValidationResults = this.AnalysisSystemSettings.Validate();
            results.AddAllResults(assocSettingsValidationResults);

            assocSettingsValidationResults = this.ExperimentSystemSettings.Validate();
            results.AddAllResults(assocSettingsValidationResults);

            assocSettingsValidationResults = this.ReportSystemSettings.Validate();
            results.AddAllResults(assocSettingsValidationResults);

            assocSettingsValidationResults = this.FinishRunSystemSettings.Validate();
            results.AddAllResults(assocSettingsValidationResults);
        }
        #endregion

        /// <summary>
        /// Both helpers cast the inherited clone result back to SystemSettings. The cast throws
        /// InvalidCastException if the base returns another type.
        /// </summary>
        public SystemSettings DeepClone() { return (SystemSettings)this.Clone(); }
        public SystemSettings DeepCloneWithoutPersistenceInformation() { return (SystemSettings)this.CloneWithoutPersistenceInformation(); }
    }
}
