/*
 * Holds worklist options. These include which details (material number, expiry date, lot number)
 * are required in user-defined test mode and in closed mode, how worklist names are formed, three
 * allow switches, a switch for unclear samples and a LIMS import checksum switch. Every property
 * follows one pattern: compare with the backing field, assign, then call the inherited
 * OnPropertyChanged with the property's name, so only real changes are reported. The six require
 * flags start true, and every other field starts at its type default.
 */
using System;

using Ralsatra.ApplicationFramework.Foundation.Model;
using Ident.ObjectModel.AuditTrail;
using Ident.ObjectModel.DataTypes;

namespace Ident.ObjectModel.ApplicationSettings
{
    [Serializable]
    public class WorklistSystemSettings : ObjectModelBase
    {
       
        /// <summary>
        /// The requirement flags default to true, so a new instance demands all three details in
        /// both modes until a caller clears them.
        /// </summary>
        bool requireMaterialNumberInUserDefinedTestMode = true;
        bool requireExpiryDateInUserDefinedTestMode = true;
        bool requireLotNumberInUserDefinedTestMode = true;
        
        bool requireMaterialNumberInClosedMode = true;
        bool requireExpiryDateInClosedMode = true;
        bool requireLotNumberInClosedMode = true;

       
        /// <summary>
        /// These fields have no initializer. The two strings start null, and ShouldAllowDate,
        /// ShouldAllowTime, ShouldAllowOperator, IsProcessingOfUnclearSampleAllowed and
        /// EnableChecksumForLIMSImport start false.
        /// </summary>
        string formatOfWorklistName;
        string userDefinedWorklistName;
        bool shouldAllowDate;
        bool shouldAllowTime;
        bool shouldAllowOperator;
        bool isProcessingOfUnclearSampleAllowed;
        bool enableChecksumForLIMSImport;

        /// <summary>
        /// The field initializers above run as part of this constructor, so every instance built
        /// with new gets the true require defaults.
        /// </summary>
        public WorklistSystemSettings() { }


        #region Native Properties

        /// <summary>
        /// The string passed to OnPropertyChanged is the only thing that says which property
        /// changed. It has to match the property name exactly, or the change is reported under the
        /// wrong name.
        /// </summary>
        public virtual bool RequireMaterialNumberInUserDefinedTestMode
        {
            get { return this.requireMaterialNumberInUserDefinedTestMode; }
            set
            {
                if (this.requireMaterialNumberInUserDefinedTestMode != value)
                {
                    this.requireMaterialNumberInUserDefinedTestMode = value;
                    this.OnPropertyChanged("RequireMaterialNumberInUserDefinedTestMode");
                }
            }
        }

        public virtual bool RequireExpiryDateInUserDefinedTestMode
        {
            get { return this.requireExpiryDateInUserDefinedTestMode; }
            set
            {
                if (this.requireExpiryDateInUserDefinedTestMode != value)
                {
                    this.requireExpiryDateInUserDefinedTestMode = value;
                    this.OnPropertyChanged("RequireExpiryDateInUserDefinedTestMode");
                }
            }
        }

        public virtual bool RequireLotNumberInUserDefinedTestMode
        {
            get { return this.requireLotNumberInUserDefinedTestMode; }
            set
            {
                if (this.requireLotNumberInUserDefinedTestMode != value)
                {
                    this.requireLotNumberInUserDefinedTestMode = value;
                    this.OnPropertyChanged("RequireLotNumberInUserDefinedTestMode");
                }
            }
        }

      
        /// <summary>
        /// Closed-mode counterparts of the three flags above. They are stored separately, so
        /// changing one mode never alters the other.
        /// </summary>
        public virtual bool RequireMaterialNumberInClosedMode
        {
            get { return this.requireMaterialNumberInClosedMode; }
            set
            {
                if (this.requireMaterialNumberInClosedMode != value)
                {
                    this.requireMaterialNumberInClosedMode = value;
                    this.OnPropertyChanged("RequireMaterialNumberInClosedMode");
                }
            }
        }

        public virtual bool RequireExpiryDateInClosedMode
        {
            get { return this.requireExpiryDateInClosedMode; }
            set
            {
                if (this.requireExpiryDateInClosedMode != value)
                {
                    this.requireExpiryDateInClosedMode = value;
                    this.OnPropertyChanged("RequireExpiryDateInClosedMode");
                }
            }
        }

        public virtual bool RequireLotNumberInClosedMode
        {
            get { return this.requireLotNumberInClosedMode; }
            set
            {
                if (this.requireLotNumberInClosedMode != value)
                {
                    this.requireLotNumberInClosedMode = value;
                    this.OnPropertyChanged("RequireLotNumberInClosedMode");
                }
            }
        }

        /// <summary>
        /// String inequality compares contents, so assigning an equal string raises nothing. Null
        /// and an empty string count as different, though, so switching between them does notify.
        /// </summary>
        public virtual string FormatOfWorklistName
        {
            get { return this.formatOfWorklistName; }
            set
            {
                if (this.formatOfWorklistName != value)
                {
                    this.formatOfWorklistName = value;
                    this.OnPropertyChanged("FormatOfWorklistName");
                }
            }
        }
       
        public virtual string UserDefinedWorklistName
        {
            get { return this.userDefinedWorklistName; }
            set
            {
                if (this.userDefinedWorklistName != value)
                {
                    this.userDefinedWorklistName = value;
                    this.OnPropertyChanged("UserDefinedWorklistName");
                }
            }
        }

        public virtual bool ShouldAllowDate
        {
            get { return this.shouldAllowDate; }
            set
            {
                if (this.shouldAllowDate != value)
                {
                    this.shouldAllowDate = value;
                    this.OnPropertyChanged("ShouldAllowDate");
                }
            }
        }

        public virtual bool ShouldAllowTime
        {
            get { return this.shouldAllowTime; }
            set
            {
                if (this.shouldAllowTime != value)
                {
                    this.shouldAllowTime = value;
                    this.OnPropertyChanged("ShouldAllowTime");
                }
            }
        }

        public virtual bool ShouldAllowOperator
        {
            get { return this.shouldAllowOperator; }
            set
            {
                if (this.shouldAllowOperator != value)
                {
                    this.shouldAllowOperator = value;
                    this.OnPropertyChanged("ShouldAllowOperator");
                }
            }
        }

        public virtual bool IsProcessingOfUnclearSampleAllowed
        {
            get { return this.isProcessingOfUnclearSampleAllowed; }
            set
            {
                if (this.isProcessingOfUnclearSampleAllowed != value)
                {
                    this.isProcessingOfUnclearSampleAllowed = value;
                    this.OnPropertyChanged("IsProcessingOfUnclearSampleAllowed");
                }
            }
        }

        public virtual bool EnableChecksumForLIMSImport
        {
            get { return this.enableChecksumForLIMSImport; }
            set
            {
                if (this.enableChecksumForLIMSImport != value)
                {
                    this.enableChecksumForLIMSImport = value;
                    this.OnPropertyChanged("EnableChecksumForLIMSImport");
                }
            }
        }

        #endregion

        /// <summary>
        /// Each helper casts the inherited clone result back to WorklistSystemSettings. The cast
        /// throws InvalidCastException if the base returns another type.
        /// </summary>
        public WorklistSystemSettings DeepClone() { return (WorklistSystemSettings)this.Clone(); }
        public WorklistSystemSettings DeepCloneWithoutPersistenceInformation() { return (WorklistSystemSettings)this.CloneWithoutPersistenceInformation(); }

    }
}
