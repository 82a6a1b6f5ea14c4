/*
 * Holds the sample-preparation instrument details recorded for an experiment: serial number,
 * result file, software version, operator, process configuration profile, setup run start and end
 * times, a sample preparation track and two observable lists of loaded kits and batch-track
 * messages. Every setter except the one for BatchTrackMessages compares the new value with the
 * stored one and calls OnPropertyChanged with the property's name only when they differ, so
 * assigning an equal value raises no notification. The constructor creates both lists empty, so
 * their getters return a list rather than null on a new instance, and only derived types can
 * replace either list.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ident.ObjectModel.Experiments.QIAsymphony.SecondLevel;
using Ident.ObjectModel.Experiments.QIAsymphony.ThirdLevel;
using Ident.ObjectModel.Experiments.QIAsymphony.FourthLevel;
using System.Diagnostics.CodeAnalysis;
namespace Ident.ObjectModel.Experiments
{
    ///<summary>
    /// This class holds the information about the PreparationInstrumentType.
    ///</summary>
    [Serializable]
    public class QIAsymphonyInformation : ObjectModelBase
    {
        /// <summary>
        /// Backs QSASSerialNumber; the field and property names differ, but notifications use the
        /// property name.
        /// </summary>
        private String symphonyASSerialNumber;
        private String qiaSymphonyAsResultFile;
        private String softwareVersion;
        private String processConfigurationProfile;
        private String symphonyOperatorName;
        /// <summary>
        /// Nullable, so null means no time was recorded; the lifted != treats two nulls as equal
        /// and null versus any time as different.
        /// </summary>
        private DateTime? startOfAssaySetupRun;
        private DateTime? endOfAssaySetupRun;
        /// <summary>
        /// Backs SPLoadedKitExperiments.
        /// </summary>
        private IRalsatraObservableList<SPLoadedKitExperiment> symphonyLoadedKitList;
        private ExperimentSamplePreparationTrack samplePreparationTrack;
        private IRalsatraObservableList<MessageExperiment> messageExperimentList;
        
        ///<summary>
        /// Initializes a new instance of the <see cref="QIAsymphonyInformation"/> class.
        ///</summary>
        public QIAsymphonyInformation()
        {
            // Created empty here so callers can add kits and messages straight away without a null
            // check.
            this.symphonyLoadedKitList = new RalsatraObservableList<SPLoadedKitExperiment>();
            this.messageExperimentList = new RalsatraObservableList<MessageExperiment>();
        }

        /// <summary>
        /// Gets or sets the Qiasymphony result file.
        /// </summary>
        public virtual String QIASymphonyAsResultFile
        {
            get { return this.qiaSymphonyAsResultFile; }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance raises no event.
                if (this.qiaSymphonyAsResultFile != value)
                {
                    this.qiaSymphonyAsResultFile = value;
                    this.OnPropertyChanged("QIASymphonyAsResultFile");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Qiasymphony serial number.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709", Justification = "TS: Named for better understanding of field value.")]
        public virtual String QSASSerialNumber
        {
            get { return this.symphonyASSerialNumber; }
            set
            {
                if (this.symphonyASSerialNumber != value)
                {
                    this.symphonyASSerialNumber = value;
                    // Listeners match on this name, so it must follow the property name if the
                    // property is renamed, not the field name.
                    this.OnPropertyChanged("QSASSerialNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the SoftwareVersion.
        /// </summary>
        public virtual String SoftwareVersion
        {
            get { return this.softwareVersion; }
            set
            {
                if (this.softwareVersion != value)
                {
                    this.softwareVersion = value;
                    this.OnPropertyChanged("SoftwareVersion");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Qiasymphony Prep Operator
        /// </summary>
        public virtual String QSOperatorName
        {
            get { return this.symphonyOperatorName; }
            set
            {
                if (this.symphonyOperatorName != value)
                {
                    this.symphonyOperatorName = value;
                    this.OnPropertyChanged("QSOperatorName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for Process Configuration Profile.
        /// </summary>
        public virtual String ProcessConfigurationProfile
        {
            get { return this.processConfigurationProfile; }
            set
            {
                if (this.processConfigurationProfile != value)
                {
                    this.processConfigurationProfile = value;
                    this.OnPropertyChanged("ProcessConfigurationProfile");
                }
            }
        }

        /// <summary>
        /// Gets or sets Start of AssaySetup Run.
        /// </summary>
        public virtual DateTime? StartOfAssaySetupRun
        {
            get { return this.startOfAssaySetupRun; }
            set
            {
                // For example, null to 10:00 raises StartOfAssaySetupRun, while 10:00 to an equal
                // 10:00 does not.
                if (this.startOfAssaySetupRun != value)
                {
                    this.startOfAssaySetupRun = value;
                    this.OnPropertyChanged("StartOfAssaySetupRun");
                }
            }
        }

        /// <summary>
        /// Gets or sets End of AssaySetup Run.
        /// </summary>
        public virtual DateTime? EndOfAssaySetupRun
        {
            get { return this.endOfAssaySetupRun; }
            set
            {
                if (this.endOfAssaySetupRun != value)
                {
                    this.endOfAssaySetupRun = value;
                    this.OnPropertyChanged("EndOfAssaySetupRun");
                }
            }
        }

        /// <summary>
        /// Gets or sets the loaded kit list.
        /// </summary>
        public virtual IRalsatraObservableList<SPLoadedKitExperiment> SPLoadedKitExperiments
        {
            get
            {
                return this.symphonyLoadedKitList;
            }
            protected set
            {
                // The operands are interface-typed, so this is a reference comparison: assigning
                // the same list instance is silent, while a different list with identical items
                // raises the event.
                if (this.symphonyLoadedKitList != value)
                {
                    this.symphonyLoadedKitList = value;
                    this.OnPropertyChanged("SPLoadedKitExperiments");
                }
            }
        }

        /// <summary>
        /// Gets or sets the sample preparation track.
        /// </summary>
        public virtual ExperimentSamplePreparationTrack SamplePreparationTrack
        {
            get
            {
                return this.samplePreparationTrack;
            }
            set
            {
                // Uses ExperimentSamplePreparationTrack's != operator, which is reference
                // inequality unless that type overloads it.
                if (this.samplePreparationTrack != value)
                {
                    this.samplePreparationTrack = value;
                    this.OnPropertyChanged("SamplePreparationTrack");
                }
            }
        }

        /// <summary>
        /// Gets or sets the MessageList.
        /// </summary>
        public virtual IRalsatraObservableList<MessageExperiment> BatchTrackMessages
        {
            get
            {
                return this.messageExperimentList;
            }
            protected set
            {
                // There is no equality check here, so every assignment, even of the current list,
                // raises BatchTrackMessages.
                this.messageExperimentList = value;
                this.OnPropertyChanged("BatchTrackMessages");
            }
        }
    }
}
