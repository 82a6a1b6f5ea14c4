using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.CustomAttributes;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Security;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments.AnalysisResult;
using Ident.ObjectModel.Experiments.Order;
using Ident.ObjectModel.Experiments.ReusableData;

namespace Ident.ObjectModel.Experiments
{
    /// <summary>
    /// Holds all relevant information about an assay and the assay results.
    /// </summary>
    [Serializable]
    public class Assay : ObjectModelBase
    {
        #region Field(s)

        private IRalsatraObservableList<Sample> samples;
        private Kit assayKit;
        private Boolean assayKitExpired;
        private AssayAnalysisResultBase analysisResult;
        private String profileName;
        private RalsatraVersion profileVersion;
        private ApplicationMode applicationMode;
        private AssayReleaseStatus releaseStatus;
        private Boolean ignoreInvalidControls;
        private Boolean hasStripTubePattern;
        private RalsatraVersion runOnPluginVersion;
		private AssayReusableDatabase reusableData;

        #endregion

        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the <see cref="Assay"/> class.
        /// </summary>
        public Assay()
        {
            // Samples starts as an empty list, not null. The assay kit, the analysis result and
            // the profile fields stay null until they are assigned.
            this.samples = new RalsatraObservableList<Sample>(new List<Sample>());
            // Makes explicit that invalid controls are not ignored by default.
            this.ignoreInvalidControls = false;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the collection of sample.
        /// </summary>
        public virtual IRalsatraObservableList<Sample> Samples
        {
            get { return this.samples; }
            // Only subclasses can replace the list. Every assignment raises PropertyChanged, even
            // when the same list is assigned.
            protected set { this.samples = value; this.OnPropertyChanged("Samples"); }
        }

        /// <summary>
        /// Gets or sets the kit information.
        /// </summary>
        public virtual Kit AssayKit
        {
            get { return this.assayKit; }
            set
            {
                if (this.assayKit != value)
                {
                    this.assayKit = value;
                    this.OnPropertyChanged("AssayKit");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="AssayKitExpired"/> is expired.
        /// </summary>
        public virtual Boolean AssayKitExpired
        {
            get { return this.assayKitExpired; }
            set
            {
                if (this.assayKitExpired != value)
                {
                    this.assayKitExpired = value;
                    this.OnPropertyChanged("AssayKitExpired");
                }
            }
        }

        /// <summary>
        /// Gets or sets the analysis result.
        /// </summary>
        public virtual AssayAnalysisResultBase AnalysisResult
        {
            get { return this.analysisResult; }
            set
            {
                if (this.analysisResult != value)
                {
                    this.analysisResult = value;
                    this.OnPropertyChanged("AnalysisResult");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the profile.
        /// </summary>
        public virtual String ProfileName
        {
            get { return this.profileName; }
            set
            {
                if (this.profileName != value)
                {
                    this.profileName = value;
                    this.OnPropertyChanged("ProfileName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the version of the profile.
        /// </summary>
        public virtual RalsatraVersion ProfileVersion
        {
            get { return this.profileVersion; }
            set
            {
                // Compared with the version type's != operator, which is reference inequality
                // unless RalsatraVersion overloads it.
                if (this.profileVersion != value)
                {
                    this.profileVersion = value;
                    this.OnPropertyChanged("ProfileVersion");
                }
            }
        }

        /// <summary>
        /// Gets or sets value of the <see cref="ApplicationMode"/> for the assay.
        /// </summary>
        public virtual ApplicationMode ApplicationMode
        {
            get { return this.applicationMode; }
            set
            {
                if (this.applicationMode != value)
                {
                    this.applicationMode = value;
                    this.OnPropertyChanged("ApplicationMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets assay profile key.
        /// </summary>
        [XmlIgnore]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [NotPersisted]
        public virtual AssayProfileKey AssayProfileKey
        {
            // Builds a new key on every read from the three stored fields, so changing the
            // returned key does not alter the assay.
            get { return new AssayProfileKey(this.ProfileName, this.ProfileVersion, this.ApplicationMode); }
            set
            {
                // A null key is ignored and the current profile values are kept.
                if (value != null)
                {
                    // Each of these assignments raises its own change event before the combined
                    // AssayProfileKey event is raised.
                    this.ProfileName = value.AssayProfileName;
                    this.ProfileVersion = value.AssayProfileVersion;
                    this.ApplicationMode = value.ApplicationMode;
                    this.OnPropertyChanged("AssayProfileKey");
                }
            }
        }

        /// <summary>
        /// Gets or sets the state of the assay release status.
        /// </summary>
        public virtual AssayReleaseStatus ReleaseStatus
        {
            get { return this.releaseStatus; }
            set
            {
                if (this.releaseStatus != value)
                {
                    this.releaseStatus = value;
                    this.OnPropertyChanged("ReleaseStatus");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether, to ignore the invalid controls.
        /// </summary>
        public virtual Boolean IgnoreInvalidControls
        {
            get { return this.ignoreInvalidControls; }
            set
            {
                if (this.ignoreInvalidControls != value)
                {
                    this.ignoreInvalidControls = value;
                    this.OnPropertyChanged("IgnoreInvalidControls");
                }
            }
        }

		/// <summary>
		/// Gets or sets the assay reusable database.
		/// </summary>
		public virtual AssayReusableDatabase ReusableData
		{
			get { return this.reusableData; }
			set
			{
				if (this.reusableData != value)
				{
					this.reusableData = value;
					this.OnPropertyChanged("ReusableData");
				}
			}
		}

        /// <summary>
        /// Unlike the other properties, this one is not virtual, so subclasses cannot override it.
        /// </summary>
        public bool HasStripTubePattern
        {
            get { return this.hasStripTubePattern; }
            set
            {
                if (this.hasStripTubePattern != value)
                {
                    this.hasStripTubePattern = value;
                    this.OnPropertyChanged("HasStripTubePattern");
                }
            }
        }

        /// <summary>
        /// Gets or sets the plugin version the assay was run on.
        /// </summary>
        public virtual RalsatraVersion RunOnPluginVersion
        {
            get { return this.runOnPluginVersion; }
            set
            {
                if (this.runOnPluginVersion != value)
                {
                    this.runOnPluginVersion = value;
                    this.OnPropertyChanged("RunOnPluginVersion");
                }
            }
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Creates a deep clone of this object.
        /// </summary>
        /// <returns>A deep clone of this object</returns>
        new public Assay DeepClone()
        {
            return (Assay)this.Clone();
        }

        /// <summary>
        /// Creates a deep clone of this object without the persistence information.
        /// </summary>
        /// <returns>A deep clone of this object</returns>
        new public Assay DeepCloneWithoutPersistenceInformation()
        {
            // Typed wrapper over CloneWithoutPersistenceInformation, for a copy that is saved as a
            // new record.
            return (Assay)this.CloneWithoutPersistenceInformation();
        }
        #endregion
    }
}
