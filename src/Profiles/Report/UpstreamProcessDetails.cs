/*
 * Holds twelve bool switches for the upstream-process section of a result report, and every flag
 * starts false. Each setter raises OnPropertyChanged with the property's name, and only after the
 * stored value has actually changed, so re-setting a flag is silent. The flags are independent:
 * none is read or adjusted by another, and the class keeps no other state. DeepClone returns a
 * copy typed as this class from the base Clone.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles.Report
{
    /// <summary>
    /// Upstream processes to be shown in the result report.
    /// </summary>
    [Serializable]
    public class UpstreamProcessDetails : ObjectModelBase
    {
        /// <summary>
        /// Several names contain SP, SerialNo and Id. The notification strings repeat these exactly
        /// as the property names spell them, for example ShowSPDeviceSerialNo.
        /// </summary>
        private bool showSoftwareVersion;
        private bool showConfiguration;
        private bool showOperatorId;
        private bool showExtractionTimeInformation;
        private bool showSPDeviceSerialNo;
        private bool showAssaySetupRunInformation;
        private bool showInstrumentSerialNo;
        private bool showFileName;
        private bool showSPKitInformation;
        private bool showAssayParameterSet;
        private bool showTransferVolume;
        private bool showElutionVolume;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpstreamProcessDetails()
        { 
        }

        /// <summary>
        /// Show Software Version
        /// </summary>
        public virtual bool ShowSoftwareVersion
        {
            get { return showSoftwareVersion; }
            set
            {
                // Comparing before assigning keeps repeated writes silent: setting true twice
                // raises ShowSoftwareVersion once.
                if (showSoftwareVersion != value)
                {
                    showSoftwareVersion = value;
                    OnPropertyChanged("ShowSoftwareVersion");
                }
            }
        }

        /// <summary>
        /// Show Configuration
        /// </summary>
        public virtual bool ShowConfiguration
        {
            get { return showConfiguration; }
            set
            {
                if (showConfiguration != value)
                {
                    showConfiguration = value;
                    OnPropertyChanged("ShowConfiguration");
                }
            }
        }

        /// <summary>
        /// Show results for sample preparation: Operator ID.
        /// </summary>
        public virtual bool ShowOperatorId
        {
            get { return showOperatorId; }
            set
            {
                if (showOperatorId != value)
                {
                    // This flag is separate from ShowRunOperator in ExperimentInformation. The two
                    // are stored in different objects and are never synchronized.
                    showOperatorId = value;
                    OnPropertyChanged("ShowOperatorId");
                }
            }
        }

        /// <summary>
        /// Show Extraction time stamps
        /// </summary>
        public virtual bool ShowExtractionTimeInformation
        {
            get { return showExtractionTimeInformation; }
            set
            {
                if (showExtractionTimeInformation != value)
                {
                    showExtractionTimeInformation = value;
                    OnPropertyChanged("ShowExtractionTimeInformation");
                }
            }
        }

        /// <summary>
        /// Show SP Device - Serial No.
        /// </summary>
        public virtual bool ShowSPDeviceSerialNo
        {
            get { return showSPDeviceSerialNo; }
            set
            {
                if (showSPDeviceSerialNo != value)
                {
                    showSPDeviceSerialNo = value;
                    // The notification keeps the property's capitalised SP and No. Bindings keyed
                    // on any other spelling would not refresh.
                    OnPropertyChanged("ShowSPDeviceSerialNo");
                }
            }
        }

        /// <summary>
        /// Show assay setup run information
        /// </summary>
        public virtual bool ShowAssaySetupRunInformation
        {
            get { return showAssaySetupRunInformation; }
            set
            {
                if (showAssaySetupRunInformation != value)
                {
                    showAssaySetupRunInformation = value;
                    OnPropertyChanged("ShowAssaySetupRunInformation");
                }
            }
        }

        /// <summary>
        /// Show Instrument Serial Number
        /// </summary>
        public virtual bool ShowInstrumentSerialNo
        {
            get { return showInstrumentSerialNo; }
            set
            {
                if (showInstrumentSerialNo != value)
                {
                    showInstrumentSerialNo = value;
                    // This is distinct from ShowSPDeviceSerialNo; each serial-number flag has its
                    // own field and its own notification.
                    OnPropertyChanged("ShowInstrumentSerialNo");
                }
            }
        }

        /// <summary>
        /// Show File Name
        /// </summary>
        public virtual bool ShowFileName
        {
            get { return showFileName; }
            set
            {
                if (showFileName != value)
                {
                    showFileName = value;
                    OnPropertyChanged("ShowFileName");
                }
            }
        }

        /// <summary>
        /// Show Sample Preparation Kit Information
        /// </summary>
        public virtual bool ShowSPKitInformation
        {
            get { return showSPKitInformation; }
            set
            {
                if (showSPKitInformation != value)
                {
                    showSPKitInformation = value;
                    // ShowSPKitInformation is separate from ShowAssayKitInformation in
                    // AssayInformation, and no code here links the two.
                    OnPropertyChanged("ShowSPKitInformation");
                }
            }
        }

        /// <summary>
        /// Show Assay Parameter Set
        /// </summary>
        public virtual bool ShowAssayParameterSet
        {
            get { return showAssayParameterSet; }
            set
            {
                if (showAssayParameterSet != value)
                {
                    showAssayParameterSet = value;
                    OnPropertyChanged("ShowAssayParameterSet");
                }
            }
        }

        /// <summary>
        /// Show Transfer Volume
        /// </summary>
        public virtual bool ShowTransferVolume
        {
            get { return showTransferVolume; }
            set
            {
                if (showTransferVolume != value)
                {
                    // Transfer volume and elution volume are separate flags, so a report can
                    // include either one without the other.
                    showTransferVolume = value;
                    OnPropertyChanged("ShowTransferVolume");
                }
            }
        }

        /// <summary>
        /// Show ElutionVolume
        /// </summary>
        public virtual bool ShowElutionVolume
        {
            get { return showElutionVolume; }
            set
            {
                if (showElutionVolume != value)
                {
                    // The field is written first and the event raised second, so a handler reading
                    // ShowElutionVolume during the notification sees the new value.
                    showElutionVolume = value;
                    OnPropertyChanged("ShowElutionVolume");
                }
            }
        }

        /// <summary>
        /// Deep clone of object.
        /// </summary>
        public new UpstreamProcessDetails DeepClone()
        {
            // All state here is twelve bool fields, so a clone that copies them holds no
            // references back to the original. The cast throws InvalidCastException if Clone
            // returns another type.
            return (UpstreamProcessDetails)base.Clone();
        }
    }
}
