namespace Ident.ObjectModel.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=true)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    public class Messages {
        
        private static global::System.Resources.ResourceManager _resourceManager;
        
        private static object _internalSyncObject;

        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public Messages() {
        }

        public static object InternalSyncObject {
            get {
                if ((_internalSyncObject == null)) {
                    System.Threading.Interlocked.CompareExchange(ref _internalSyncObject, new object(), null);
                }
                return _internalSyncObject;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((_resourceManager == null)) {
                    lock (InternalSyncObject) {
                        if ((_resourceManager == null)) {
                            System.Threading.Interlocked.Exchange(ref _resourceManager, new global::System.Resources.ResourceManager("Ident.ObjectModel.Resources.Messages", typeof(Messages).Assembly));
                        }
                    }
                }
                return _resourceManager;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }
        

        public static string AcquisitionSetupKeyFormat {
            get {
                return ResourceManager.GetString("AcquisitionSetupKeyFormat", _resourceCulture);
            }
        }

        public static string AcquisitionShortName_Cycling {
            get {
                return ResourceManager.GetString("AcquisitionShortName_Cycling", _resourceCulture);
            }
        }
        

        public static string AcquisitionShortName_Cycling_With_Index {
            get {
                return ResourceManager.GetString("AcquisitionShortName_Cycling_With_Index", _resourceCulture);
            }
        }
        

        public static string AcquisitionShortName_Melt {
            get {
                return ResourceManager.GetString("AcquisitionShortName_Melt", _resourceCulture);
            }
        }
        

        public static string AcquisitionShortName_Melt_With_Index {
            get {
                return ResourceManager.GetString("AcquisitionShortName_Melt_With_Index", _resourceCulture);
            }
        }
        

        public static string AcquisitionShortName_Step {
            get {
                return ResourceManager.GetString("AcquisitionShortName_Step", _resourceCulture);
            }
        }
        

        public static string AcquisitionShortName_Wrapper {
            get {
                return ResourceManager.GetString("AcquisitionShortName_Wrapper", _resourceCulture);
            }
        }
        
        public static string ApprovalStatus_Accepted {
            get {
                return ResourceManager.GetString("ApprovalStatus_Accepted", _resourceCulture);
            }
        }
        

        public static string ApprovalStatus_ApprovedAutomatically {
            get {
                return ResourceManager.GetString("ApprovalStatus_ApprovedAutomatically", _resourceCulture);
            }
        }
        

        public static string ApprovalStatus_None {
            get {
                return ResourceManager.GetString("ApprovalStatus_None", _resourceCulture);
            }
        }
        

        public static string ApprovalStatus_Rejected {
            get {
                return ResourceManager.GetString("ApprovalStatus_Rejected", _resourceCulture);
            }
        }
        
        public static string AssayFailedFlags_AnalysisFailed {
            get {
                return ResourceManager.GetString("AssayFailedFlags_AnalysisFailed", _resourceCulture);
            }
        }
        

        public static string AssayFailedFlags_AssayInvalid {
            get {
                return ResourceManager.GetString("AssayFailedFlags_AssayInvalid", _resourceCulture);
            }
        }
        

        public static string AssayFailedFlags_AssayPending {
            get {
                return ResourceManager.GetString("AssayFailedFlags_AssayPending", _resourceCulture);
            }
        }
        

        public static string AssayFailedFlags_RunFailed {
            get {
                return ResourceManager.GetString("AssayFailedFlags_RunFailed", _resourceCulture);
            }
        }
        

        public static string AssayFailedFlags_RunStopped {
            get {
                return ResourceManager.GetString("AssayFailedFlags_RunStopped", _resourceCulture);
            }
        }
        

        public static string AssayFailedFlags_TooLongPendingAssay {
            get {
                return ResourceManager.GetString("AssayFailedFlags_TooLongPendingAssay", _resourceCulture);
            }
        }
        

        public static string AssayReleaseStatus_FullyReleased {
            get {
                return ResourceManager.GetString("AssayReleaseStatus_FullyReleased", _resourceCulture);
            }
        }
        

        public static string AssayReleaseStatus_None {
            get {
                return ResourceManager.GetString("AssayReleaseStatus_None", _resourceCulture);
            }
        }
        

        public static string AssayReleaseStatus_NoneReleased {
            get {
                return ResourceManager.GetString("AssayReleaseStatus_NoneReleased", _resourceCulture);
            }
        }
        

        public static string AssayReleaseStatus_PartiallyReleased {
            get {
                return ResourceManager.GetString("AssayReleaseStatus_PartiallyReleased", _resourceCulture);
            }
        }
        
        public static string AssayStatus_EnforcedToSuccessful {
            get {
                return ResourceManager.GetString("AssayStatus_EnforcedToSuccessful", _resourceCulture);
            }
        }
        

        public static string AssayStatus_Failed {
            get {
                return ResourceManager.GetString("AssayStatus_Failed", _resourceCulture);
            }
        }
        

        public static string AssayStatus_Imported {
            get {
                return ResourceManager.GetString("AssayStatus_Imported", _resourceCulture);
            }
        }
        

        public static string AssayStatus_Pending {
            get {
                return ResourceManager.GetString("AssayStatus_Pending", _resourceCulture);
            }
        }
        

        public static string AssayStatus_Successful {
            get {
                return ResourceManager.GetString("AssayStatus_Successful", _resourceCulture);
            }
        }
        
        public static string Enum_AuditTrailContext_Cycler {
            get {
                return ResourceManager.GetString("Enum_AuditTrailContext_Cycler", _resourceCulture);
            }
        }
        

        public static string Enum_AuditTrailContext_Experiment {
            get {
                return ResourceManager.GetString("Enum_AuditTrailContext_Experiment", _resourceCulture);
            }
        }
        

        public static string Enum_AuditTrailContext_Installation {
            get {
                return ResourceManager.GetString("Enum_AuditTrailContext_Installation", _resourceCulture);
            }
        }
        

        public static string Enum_AuditTrailContext_Licensing {
            get {
                return ResourceManager.GetString("Enum_AuditTrailContext_Licensing", _resourceCulture);
            }
        }
        

        public static string Enum_AuditTrailContext_None {
            get {
                return ResourceManager.GetString("Enum_AuditTrailContext_None", _resourceCulture);
            }
        }
        

        public static string Enum_AuditTrailContext_Profile {
            get {
                return ResourceManager.GetString("Enum_AuditTrailContext_Profile", _resourceCulture);
            }
        }
        

        public static string Enum_AuditTrailContext_Session {
            get {
                return ResourceManager.GetString("Enum_AuditTrailContext_Session", _resourceCulture);
            }
        }
        

        public static string Enum_AuditTrailContext_Settings {
            get {
                return ResourceManager.GetString("Enum_AuditTrailContext_Settings", _resourceCulture);
            }
        }
        

        public static string Enum_AuditTrailContext_User {
            get {
                return ResourceManager.GetString("Enum_AuditTrailContext_User", _resourceCulture);
            }
        }
        

        public static string Enum_AuditTrailContext_Worklist {
            get {
                return ResourceManager.GetString("Enum_AuditTrailContext_Worklist", _resourceCulture);
            }
        }
        
        public static string Enum_ControlType_Acronym_Calibrator_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_Acronym_Calibrator_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_Acronym_CutOffControl_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_Acronym_CutOffControl_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_Acronym_ExtractionControlNegative_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_Acronym_ExtractionControlNegative_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_Acronym_ExtractionControlPositive_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_Acronym_ExtractionControlPositive_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_Acronym_FullProcessControlNegative_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_Acronym_FullProcessControlNegative_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_Acronym_FullProcessControlPositive_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_Acronym_FullProcessControlPositive_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_Acronym_NoControl_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_Acronym_NoControl_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_Acronym_None_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_Acronym_None_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_Acronym_NonTemplateControl_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_Acronym_NonTemplateControl_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_Acronym_PositiveControl_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_Acronym_PositiveControl_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_Acronym_QuantificationStandard_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_Acronym_QuantificationStandard_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_Calibrator_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_Calibrator_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_CutOffControl_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_CutOffControl_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_ExtractionControlNegative_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_ExtractionControlNegative_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_ExtractionControlPositive_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_ExtractionControlPositive_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_FullProcessControlNegative_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_FullProcessControlNegative_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_FullProcessControlPositive_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_FullProcessControlPositive_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_NoControl_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_NoControl_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_None_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_None_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_NonTemplateControl_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_NonTemplateControl_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_PositiveControl_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_PositiveControl_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_ControlType_QuantificationStandard_ctl {
            get {
                return ResourceManager.GetString("Enum_ControlType_QuantificationStandard_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_CyclerType_None {
            get {
                return ResourceManager.GetString("Enum_CyclerType_None", _resourceCulture);
            }
        }
        

        public static string Enum_CyclerType_RGQ {
            get {
                return ResourceManager.GetString("Enum_CyclerType_RGQ", _resourceCulture);
            }
        }
        

        public static string Enum_CyclerType_RGQ_MDx {
            get {
                return ResourceManager.GetString("Enum_CyclerType_RGQ_MDx", _resourceCulture);
            }
        }
        
        public static string Enum_ExperimentExportType_AllRexfile_lbl {
            get {
                return ResourceManager.GetString("Enum_ExperimentExportType_AllRexfile_lbl", _resourceCulture);
            }
        }
        

        public static string Enum_ExperimentExportType_AllRGAMfile_lbl {
            get {
                return ResourceManager.GetString("Enum_ExperimentExportType_AllRGAMfile_lbl", _resourceCulture);
            }
        }
        

        public static string Enum_ExperimentExportType_AllZipArchive_lbl {
            get {
                return ResourceManager.GetString("Enum_ExperimentExportType_AllZipArchive_lbl", _resourceCulture);
            }
        }
        

        public static string Enum_ExperimentExportType_Rex_lbl {
            get {
                return ResourceManager.GetString("Enum_ExperimentExportType_Rex_lbl", _resourceCulture);
            }
        }
        

        public static string Enum_ExperimentExportType_RGAM_lbl {
            get {
                return ResourceManager.GetString("Enum_ExperimentExportType_RGAM_lbl", _resourceCulture);
            }
        }
        

        public static string Enum_ExperimentExportType_ZipArchive_lbl {
            get {
                return ResourceManager.GetString("Enum_ExperimentExportType_ZipArchive_lbl", _resourceCulture);
            }
        }
        
        public static string Enum_QIAsymphonyRunMode_Closed_ctl {
            get {
                return ResourceManager.GetString("Enum_QIAsymphonyRunMode_Closed_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_RexControlType_Acronym_Calibrator_ctl {
            get {
                return ResourceManager.GetString("Enum_RexControlType_Acronym_Calibrator_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_RexControlType_Acronym_ControlNegative_ctl {
            get {
                return ResourceManager.GetString("Enum_RexControlType_Acronym_ControlNegative_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_RexControlType_Acronym_NoControl_ctl {
            get {
                return ResourceManager.GetString("Enum_RexControlType_Acronym_NoControl_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_RexControlType_Acronym_None_ctl {
            get {
                return ResourceManager.GetString("Enum_RexControlType_Acronym_None_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_RexControlType_Acronym_NonTemplateControl_ctl {
            get {
                return ResourceManager.GetString("Enum_RexControlType_Acronym_NonTemplateControl_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_RexControlType_Acronym_PositiveControl_ctl {
            get {
                return ResourceManager.GetString("Enum_RexControlType_Acronym_PositiveControl_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_RexControlType_Acronym_QuantificationStandard_ctl {
            get {
                return ResourceManager.GetString("Enum_RexControlType_Acronym_QuantificationStandard_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_RexControlType_Calibrator_ctl {
            get {
                return ResourceManager.GetString("Enum_RexControlType_Calibrator_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_RexControlType_ControlNegative_ctl {
            get {
                return ResourceManager.GetString("Enum_RexControlType_ControlNegative_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_RexControlType_NoControl_ctl {
            get {
                return ResourceManager.GetString("Enum_RexControlType_NoControl_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_RexControlType_None_ctl {
            get {
                return ResourceManager.GetString("Enum_RexControlType_None_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_RexControlType_NonTemplateControl_ctl {
            get {
                return ResourceManager.GetString("Enum_RexControlType_NonTemplateControl_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_RexControlType_PositiveControl_ctl {
            get {
                return ResourceManager.GetString("Enum_RexControlType_PositiveControl_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_RexControlType_QuantificationStandard_ctl {
            get {
                return ResourceManager.GetString("Enum_RexControlType_QuantificationStandard_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_SampleType_Control_ctl {
            get {
                return ResourceManager.GetString("Enum_SampleType_Control_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_SampleType_Empty_ctl {
            get {
                return ResourceManager.GetString("Enum_SampleType_Empty_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_SampleType_None_ctl {
            get {
                return ResourceManager.GetString("Enum_SampleType_None_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_SampleType_Test_ctl {
            get {
                return ResourceManager.GetString("Enum_SampleType_Test_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_TargetType_InternalControl_ctl {
            get {
                return ResourceManager.GetString("Enum_TargetType_InternalControl_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_TargetType_None_ctl {
            get {
                return ResourceManager.GetString("Enum_TargetType_None_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_TargetType_Qualitative_ctl {
            get {
                return ResourceManager.GetString("Enum_TargetType_Qualitative_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_TargetType_Quantitative_ctl {
            get {
                return ResourceManager.GetString("Enum_TargetType_Quantitative_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_TargetUnit_CopiesPerMicroliter_ctl {
            get {
                return ResourceManager.GetString("Enum_TargetUnit_CopiesPerMicroliter_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_TargetUnit_CopiesPerMilliliter_ctl {
            get {
                return ResourceManager.GetString("Enum_TargetUnit_CopiesPerMilliliter_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_TargetUnit_CopiesPerReaction_ctl {
            get {
                return ResourceManager.GetString("Enum_TargetUnit_CopiesPerReaction_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_TargetUnit_FoldChange {
            get {
                return ResourceManager.GetString("Enum_TargetUnit_FoldChange", _resourceCulture);
            }
        }
        

        public static string Enum_TargetUnit_InternationalUnitsPerMicroliter_ctl {
            get {
                return ResourceManager.GetString("Enum_TargetUnit_InternationalUnitsPerMicroliter_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_TargetUnit_InternationalUnitsPerMilliliter_ctl {
            get {
                return ResourceManager.GetString("Enum_TargetUnit_InternationalUnitsPerMilliliter_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_TargetUnit_MicrogramsPerMicroliter_ctl {
            get {
                return ResourceManager.GetString("Enum_TargetUnit_MicrogramsPerMicroliter_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_TargetUnit_MilligramsPerMilliliter_ctl {
            get {
                return ResourceManager.GetString("Enum_TargetUnit_MilligramsPerMilliliter_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_TargetUnit_NanogramsPerMicroliter_ctl {
            get {
                return ResourceManager.GetString("Enum_TargetUnit_NanogramsPerMicroliter_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_TargetUnit_NanogramsPerReaction_ctl {
            get {
                return ResourceManager.GetString("Enum_TargetUnit_NanogramsPerReaction_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_TargetUnit_None_ctl {
            get {
                return ResourceManager.GetString("Enum_TargetUnit_None_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_TargetUnit_Percentage_ctl {
            get {
                return ResourceManager.GetString("Enum_TargetUnit_Percentage_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_TargetUnit_PercentOfMutation {
            get {
                return ResourceManager.GetString("Enum_TargetUnit_PercentOfMutation", _resourceCulture);
            }
        }
        

        public static string Enum_TargetUnit_PicogramsPerMicroliter_ctl {
            get {
                return ResourceManager.GetString("Enum_TargetUnit_PicogramsPerMicroliter_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_WorklistSource_Lims_ctl {
            get {
                return ResourceManager.GetString("Enum_WorklistSource_Lims_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_WorklistSource_Manual_ctl {
            get {
                return ResourceManager.GetString("Enum_WorklistSource_Manual_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_WorklistSource_None_ctl {
            get {
                return ResourceManager.GetString("Enum_WorklistSource_None_ctl", _resourceCulture);
            }
        }
        

        public static string Enum_WorklistSource_QiaSymphony_ctl {
            get {
                return ResourceManager.GetString("Enum_WorklistSource_QiaSymphony_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_WorklistStatus_None {
            get {
                return ResourceManager.GetString("Enum_WorklistStatus_None", _resourceCulture);
            }
        }
        

        public static string Enum_WorklistStatus_Processed {
            get {
                return ResourceManager.GetString("Enum_WorklistStatus_Processed", _resourceCulture);
            }
        }
        

        public static string Enum_WorklistStatus_Unprocessed {
            get {
                return ResourceManager.GetString("Enum_WorklistStatus_Unprocessed", _resourceCulture);
            }
        }
        

        public static string EnumConcentrationDisplayFormatDecimal {
            get {
                return ResourceManager.GetString("EnumConcentrationDisplayFormatDecimal", _resourceCulture);
            }
        }
        

        public static string EnumConcentrationDisplayFormatLogarithmic {
            get {
                return ResourceManager.GetString("EnumConcentrationDisplayFormatLogarithmic", _resourceCulture);
            }
        }
        

        public static string EnumConcentrationDisplayFormatScientific {
            get {
                return ResourceManager.GetString("EnumConcentrationDisplayFormatScientific", _resourceCulture);
            }
        }
        
        public static string ExperimentStatus_Aborted {
            get {
                return ResourceManager.GetString("ExperimentStatus_Aborted", _resourceCulture);
            }
        }
        

        public static string ExperimentStatus_Initialized {
            get {
                return ResourceManager.GetString("ExperimentStatus_Initialized", _resourceCulture);
            }
        }
        

        public static string ExperimentStatus_RunFailed {
            get {
                return ResourceManager.GetString("ExperimentStatus_RunFailed", _resourceCulture);
            }
        }
        

        public static string ExperimentStatus_RunSuccessful {
            get {
                return ResourceManager.GetString("ExperimentStatus_RunSuccessful", _resourceCulture);
            }
        }
        
        public static string QIAsymphonyRunMode_Independent_ctl {
            get {
                return ResourceManager.GetString("QIAsymphonyRunMode_Independent_ctl", _resourceCulture);
            }
        }
        

        public static string QIAsymphonyRunMode_Integrated_ctl {
            get {
                return ResourceManager.GetString("QIAsymphonyRunMode_Integrated_ctl", _resourceCulture);
            }
        }
        
        public static string ResultsTable_ConcentrationUnit_Invalid_lbl {
            get {
                return ResourceManager.GetString("ResultsTable_ConcentrationUnit_Invalid_lbl", _resourceCulture);
            }
        }
        

        public static string ResultsTable_Result_Conc_Eluate_lbl {
            get {
                return ResourceManager.GetString("ResultsTable_Result_Conc_Eluate_lbl", _resourceCulture);
            }
        }
        

        public static string ResultsTable_Result_Conc_Sample_lbl {
            get {
                return ResourceManager.GetString("ResultsTable_Result_Conc_Sample_lbl", _resourceCulture);
            }
        }
        

        public static string ResultsTable_Result_DefaultUnit_lbl {
            get {
                return ResourceManager.GetString("ResultsTable_Result_DefaultUnit_lbl", _resourceCulture);
            }
        }
        

        public static string ResultsTable_Result_Eluate_lbl {
            get {
                return ResourceManager.GetString("ResultsTable_Result_Eluate_lbl", _resourceCulture);
            }
        }
        

        public static string ResultsTable_Result_Sample_lbl {
            get {
                return ResourceManager.GetString("ResultsTable_Result_Sample_lbl", _resourceCulture);
            }
        }
        
        public static string UpstreamStatus_Invalid {
            get {
                return ResourceManager.GetString("UpstreamStatus_Invalid", _resourceCulture);
            }
        }
        

        public static string UpstreamStatus_None {
            get {
                return ResourceManager.GetString("UpstreamStatus_None", _resourceCulture);
            }
        }
        

        public static string UpstreamStatus_Unclear {
            get {
                return ResourceManager.GetString("UpstreamStatus_Unclear", _resourceCulture);
            }
        }
        

        public static string UpstreamStatus_Valid {
            get {
                return ResourceManager.GetString("UpstreamStatus_Valid", _resourceCulture);
            }
        }
    
        /// <summary>
        /// Use this class (NOT <see cref="Messages"/>) for all onward references.
        /// </summary>
        public class ResourceNames
        {
            public const string AcquisitionSetupKeyFormat = "AcquisitionSetupKeyFormat";
            public const string AcquisitionShortName_Cycling = "AcquisitionShortName_Cycling";
            public const string AcquisitionShortName_Cycling_With_Index = "AcquisitionShortName_Cycling_With_Index";
            public const string AcquisitionShortName_Melt = "AcquisitionShortName_Melt";
            public const string AcquisitionShortName_Melt_With_Index = "AcquisitionShortName_Melt_With_Index";
            public const string AcquisitionShortName_Step = "AcquisitionShortName_Step";
            public const string AcquisitionShortName_Wrapper = "AcquisitionShortName_Wrapper";
            public const string ApprovalStatus_Accepted = "ApprovalStatus_Accepted";
            public const string ApprovalStatus_ApprovedAutomatically = "ApprovalStatus_ApprovedAutomatically";
            public const string ApprovalStatus_None = "ApprovalStatus_None";
            public const string ApprovalStatus_Rejected = "ApprovalStatus_Rejected";
            public const string AssayFailedFlags_AnalysisFailed = "AssayFailedFlags_AnalysisFailed";
            public const string AssayFailedFlags_AssayInvalid = "AssayFailedFlags_AssayInvalid";
            public const string AssayFailedFlags_AssayPending = "AssayFailedFlags_AssayPending";
            public const string AssayFailedFlags_RunFailed = "AssayFailedFlags_RunFailed";
            public const string AssayFailedFlags_RunStopped = "AssayFailedFlags_RunStopped";
            public const string AssayFailedFlags_TooLongPendingAssay = "AssayFailedFlags_TooLongPendingAssay";
            public const string AssayReleaseStatus_FullyReleased = "AssayReleaseStatus_FullyReleased";
            public const string AssayReleaseStatus_None = "AssayReleaseStatus_None";
            public const string AssayReleaseStatus_NoneReleased = "AssayReleaseStatus_NoneReleased";
            public const string AssayReleaseStatus_PartiallyReleased = "AssayReleaseStatus_PartiallyReleased";
            public const string AssayStatus_EnforcedToSuccessful = "AssayStatus_EnforcedToSuccessful";
            public const string AssayStatus_Failed = "AssayStatus_Failed";
            public const string AssayStatus_Imported = "AssayStatus_Imported";
            public const string AssayStatus_Pending = "AssayStatus_Pending";
            public const string AssayStatus_Successful = "AssayStatus_Successful";
            public const string Enum_AuditTrailContext_Cycler = "Enum_AuditTrailContext_Cycler";
            public const string Enum_AuditTrailContext_Experiment = "Enum_AuditTrailContext_Experiment";
            public const string Enum_AuditTrailContext_Installation = "Enum_AuditTrailContext_Installation";
            public const string Enum_AuditTrailContext_Licensing = "Enum_AuditTrailContext_Licensing";
            public const string Enum_AuditTrailContext_None = "Enum_AuditTrailContext_None";
            public const string Enum_AuditTrailContext_Profile = "Enum_AuditTrailContext_Profile";
            public const string Enum_AuditTrailContext_Session = "Enum_AuditTrailContext_Session";
            public const string Enum_AuditTrailContext_Settings = "Enum_AuditTrailContext_Settings";
            public const string Enum_AuditTrailContext_User = "Enum_AuditTrailContext_User";
            public const string Enum_AuditTrailContext_Worklist = "Enum_AuditTrailContext_Worklist";
            public const string Enum_ControlType_Acronym_Calibrator_ctl = "Enum_ControlType_Acronym_Calibrator_ctl";
            public const string Enum_ControlType_Acronym_CutOffControl_ctl = "Enum_ControlType_Acronym_CutOffControl_ctl";
            public const string Enum_ControlType_Acronym_ExtractionControlNegative_ctl = "Enum_ControlType_Acronym_ExtractionControlNegative_ctl";
            public const string Enum_ControlType_Acronym_ExtractionControlPositive_ctl = "Enum_ControlType_Acronym_ExtractionControlPositive_ctl";
            public const string Enum_ControlType_Acronym_FullProcessControlNegative_ctl = "Enum_ControlType_Acronym_FullProcessControlNegative_ctl";
            public const string Enum_ControlType_Acronym_FullProcessControlPositive_ctl = "Enum_ControlType_Acronym_FullProcessControlPositive_ctl";
            public const string Enum_ControlType_Acronym_NoControl_ctl = "Enum_ControlType_Acronym_NoControl_ctl";
            public const string Enum_ControlType_Acronym_None_ctl = "Enum_ControlType_Acronym_None_ctl";
            public const string Enum_ControlType_Acronym_NonTemplateControl_ctl = "Enum_ControlType_Acronym_NonTemplateControl_ctl";
            public const string Enum_ControlType_Acronym_PositiveControl_ctl = "Enum_ControlType_Acronym_PositiveControl_ctl";
            public const string Enum_ControlType_Acronym_QuantificationStandard_ctl = "Enum_ControlType_Acronym_QuantificationStandard_ctl";
            public const string Enum_ControlType_Calibrator_ctl = "Enum_ControlType_Calibrator_ctl";
            public const string Enum_ControlType_CutOffControl_ctl = "Enum_ControlType_CutOffControl_ctl";
            public const string Enum_ControlType_ExtractionControlNegative_ctl = "Enum_ControlType_ExtractionControlNegative_ctl";
            public const string Enum_ControlType_ExtractionControlPositive_ctl = "Enum_ControlType_ExtractionControlPositive_ctl";
            public const string Enum_ControlType_FullProcessControlNegative_ctl = "Enum_ControlType_FullProcessControlNegative_ctl";
            public const string Enum_ControlType_FullProcessControlPositive_ctl = "Enum_ControlType_FullProcessControlPositive_ctl";
            public const string Enum_ControlType_NoControl_ctl = "Enum_ControlType_NoControl_ctl";
            public const string Enum_ControlType_None_ctl = "Enum_ControlType_None_ctl";
            public const string Enum_ControlType_NonTemplateControl_ctl = "Enum_ControlType_NonTemplateControl_ctl";
            public const string Enum_ControlType_PositiveControl_ctl = "Enum_ControlType_PositiveControl_ctl";
            public const string Enum_ControlType_QuantificationStandard_ctl = "Enum_ControlType_QuantificationStandard_ctl";
            public const string Enum_CyclerType_None = "Enum_CyclerType_None";
            public const string Enum_CyclerType_RGQ = "Enum_CyclerType_RGQ";
            public const string Enum_CyclerType_RGQ_MDx = "Enum_CyclerType_RGQ_MDx";
            public const string Enum_ExperimentExportType_AllRexfile_lbl = "Enum_ExperimentExportType_AllRexfile_lbl";
            public const string Enum_ExperimentExportType_AllRGAMfile_lbl = "Enum_ExperimentExportType_AllRGAMfile_lbl";
            public const string Enum_ExperimentExportType_AllZipArchive_lbl = "Enum_ExperimentExportType_AllZipArchive_lbl";
            public const string Enum_ExperimentExportType_Rex_lbl = "Enum_ExperimentExportType_Rex_lbl";
            public const string Enum_ExperimentExportType_RGAM_lbl = "Enum_ExperimentExportType_RGAM_lbl";
            public const string Enum_ExperimentExportType_ZipArchive_lbl = "Enum_ExperimentExportType_ZipArchive_lbl";
            public const string Enum_QIAsymphonyRunMode_Closed_ctl = "Enum_QIAsymphonyRunMode_Closed_ctl";
            public const string Enum_RexControlType_Acronym_Calibrator_ctl = "Enum_RexControlType_Acronym_Calibrator_ctl";
            public const string Enum_RexControlType_Acronym_ControlNegative_ctl = "Enum_RexControlType_Acronym_ControlNegative_ctl";
            public const string Enum_RexControlType_Acronym_NoControl_ctl = "Enum_RexControlType_Acronym_NoControl_ctl";
            public const string Enum_RexControlType_Acronym_None_ctl = "Enum_RexControlType_Acronym_None_ctl";
            public const string Enum_RexControlType_Acronym_NonTemplateControl_ctl = "Enum_RexControlType_Acronym_NonTemplateControl_ctl";
            public const string Enum_RexControlType_Acronym_PositiveControl_ctl = "Enum_RexControlType_Acronym_PositiveControl_ctl";
            public const string Enum_RexControlType_Acronym_QuantificationStandard_ctl = "Enum_RexControlType_Acronym_QuantificationStandard_ctl";
            public const string Enum_RexControlType_Calibrator_ctl = "Enum_RexControlType_Calibrator_ctl";
            public const string Enum_RexControlType_ControlNegative_ctl = "Enum_RexControlType_ControlNegative_ctl";
            public const string Enum_RexControlType_NoControl_ctl = "Enum_RexControlType_NoControl_ctl";
            public const string Enum_RexControlType_None_ctl = "Enum_RexControlType_None_ctl";
            public const string Enum_RexControlType_NonTemplateControl_ctl = "Enum_RexControlType_NonTemplateControl_ctl";
            public const string Enum_RexControlType_PositiveControl_ctl = "Enum_RexControlType_PositiveControl_ctl";
            public const string Enum_RexControlType_QuantificationStandard_ctl = "Enum_RexControlType_QuantificationStandard_ctl";
            public const string Enum_SampleType_Control_ctl = "Enum_SampleType_Control_ctl";
            public const string Enum_SampleType_Empty_ctl = "Enum_SampleType_Empty_ctl";
            public const string Enum_SampleType_None_ctl = "Enum_SampleType_None_ctl";
            public const string Enum_SampleType_Test_ctl = "Enum_SampleType_Test_ctl";
            public const string Enum_TargetType_InternalControl_ctl = "Enum_TargetType_InternalControl_ctl";
            public const string Enum_TargetType_None_ctl = "Enum_TargetType_None_ctl";
            public const string Enum_TargetType_Qualitative_ctl = "Enum_TargetType_Qualitative_ctl";
            public const string Enum_TargetType_Quantitative_ctl = "Enum_TargetType_Quantitative_ctl";
            public const string Enum_TargetUnit_CopiesPerMicroliter_ctl = "Enum_TargetUnit_CopiesPerMicroliter_ctl";
            public const string Enum_TargetUnit_CopiesPerMilliliter_ctl = "Enum_TargetUnit_CopiesPerMilliliter_ctl";
            public const string Enum_TargetUnit_CopiesPerReaction_ctl = "Enum_TargetUnit_CopiesPerReaction_ctl";
            public const string Enum_TargetUnit_FoldChange = "Enum_TargetUnit_FoldChange";
            public const string Enum_TargetUnit_InternationalUnitsPerMicroliter_ctl = "Enum_TargetUnit_InternationalUnitsPerMicroliter_ctl";
            public const string Enum_TargetUnit_InternationalUnitsPerMilliliter_ctl = "Enum_TargetUnit_InternationalUnitsPerMilliliter_ctl";
            public const string Enum_TargetUnit_MicrogramsPerMicroliter_ctl = "Enum_TargetUnit_MicrogramsPerMicroliter_ctl";
            public const string Enum_TargetUnit_MilligramsPerMilliliter_ctl = "Enum_TargetUnit_MilligramsPerMilliliter_ctl";
            public const string Enum_TargetUnit_NanogramsPerMicroliter_ctl = "Enum_TargetUnit_NanogramsPerMicroliter_ctl";
            public const string Enum_TargetUnit_NanogramsPerReaction_ctl = "Enum_TargetUnit_NanogramsPerReaction_ctl";
            public const string Enum_TargetUnit_None_ctl = "Enum_TargetUnit_None_ctl";
            public const string Enum_TargetUnit_Percentage_ctl = "Enum_TargetUnit_Percentage_ctl";
            public const string Enum_TargetUnit_PercentOfMutation = "Enum_TargetUnit_PercentOfMutation";
            public const string Enum_TargetUnit_PicogramsPerMicroliter_ctl = "Enum_TargetUnit_PicogramsPerMicroliter_ctl";
            public const string Enum_WorklistSource_Lims_ctl = "Enum_WorklistSource_Lims_ctl";
            public const string Enum_WorklistSource_Manual_ctl = "Enum_WorklistSource_Manual_ctl";
            public const string Enum_WorklistSource_None_ctl = "Enum_WorklistSource_None_ctl";
            public const string Enum_WorklistSource_QiaSymphony_ctl = "Enum_WorklistSource_QiaSymphony_ctl";
            public const string Enum_WorklistStatus_None = "Enum_WorklistStatus_None";
            public const string Enum_WorklistStatus_Processed = "Enum_WorklistStatus_Processed";
            public const string Enum_WorklistStatus_Unprocessed = "Enum_WorklistStatus_Unprocessed";
            public const string EnumConcentrationDisplayFormatDecimal = "EnumConcentrationDisplayFormatDecimal";
            public const string EnumConcentrationDisplayFormatLogarithmic = "EnumConcentrationDisplayFormatLogarithmic";
            public const string EnumConcentrationDisplayFormatScientific = "EnumConcentrationDisplayFormatScientific";
            public const string ExperimentStatus_Aborted = "ExperimentStatus_Aborted";
            public const string ExperimentStatus_Initialized = "ExperimentStatus_Initialized";
            public const string ExperimentStatus_RunFailed = "ExperimentStatus_RunFailed";
            public const string ExperimentStatus_RunSuccessful = "ExperimentStatus_RunSuccessful";
            public const string QIAsymphonyRunMode_Independent_ctl = "QIAsymphonyRunMode_Independent_ctl";
            public const string QIAsymphonyRunMode_Integrated_ctl = "QIAsymphonyRunMode_Integrated_ctl";
            public const string ResultsTable_ConcentrationUnit_Invalid_lbl = "ResultsTable_ConcentrationUnit_Invalid_lbl";
            public const string ResultsTable_Result_Conc_Eluate_lbl = "ResultsTable_Result_Conc_Eluate_lbl";
            public const string ResultsTable_Result_Conc_Sample_lbl = "ResultsTable_Result_Conc_Sample_lbl";
            public const string ResultsTable_Result_DefaultUnit_lbl = "ResultsTable_Result_DefaultUnit_lbl";
            public const string ResultsTable_Result_Eluate_lbl = "ResultsTable_Result_Eluate_lbl";
            public const string ResultsTable_Result_Sample_lbl = "ResultsTable_Result_Sample_lbl";
            public const string UpstreamStatus_Invalid = "UpstreamStatus_Invalid";
            public const string UpstreamStatus_None = "UpstreamStatus_None";
            public const string UpstreamStatus_Unclear = "UpstreamStatus_Unclear";
            public const string UpstreamStatus_Valid = "UpstreamStatus_Valid";
        }

        /// <summary>
        /// Use this class (NOT <see cref="Messages"/>) for all onward references.
        /// </summary>
        public class MessageKeys
        {
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AcquisitionSetupKeyFormat {
                get {
                    return _AcquisitionSetupKeyFormat;
                }
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AcquisitionShortName_Cycling {
                get {
                    return _AcquisitionShortName_Cycling;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AcquisitionShortName_Cycling_With_Index {
                get {
                    return _AcquisitionShortName_Cycling_With_Index;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AcquisitionShortName_Melt {
                get {
                    return _AcquisitionShortName_Melt;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AcquisitionShortName_Melt_With_Index {
                get {
                    return _AcquisitionShortName_Melt_With_Index;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AcquisitionShortName_Step {
                get {
                    return _AcquisitionShortName_Step;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AcquisitionShortName_Wrapper {
                get {
                    return _AcquisitionShortName_Wrapper;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ApprovalStatus_Accepted {
                get {
                    return _ApprovalStatus_Accepted;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ApprovalStatus_ApprovedAutomatically {
                get {
                    return _ApprovalStatus_ApprovedAutomatically;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ApprovalStatus_None {
                get {
                    return _ApprovalStatus_None;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ApprovalStatus_Rejected {
                get {
                    return _ApprovalStatus_Rejected;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AssayFailedFlags_AnalysisFailed {
                get {
                    return _AssayFailedFlags_AnalysisFailed;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AssayFailedFlags_AssayInvalid {
                get {
                    return _AssayFailedFlags_AssayInvalid;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AssayFailedFlags_AssayPending {
                get {
                    return _AssayFailedFlags_AssayPending;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AssayFailedFlags_RunFailed {
                get {
                    return _AssayFailedFlags_RunFailed;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AssayFailedFlags_RunStopped {
                get {
                    return _AssayFailedFlags_RunStopped;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AssayFailedFlags_TooLongPendingAssay {
                get {
                    return _AssayFailedFlags_TooLongPendingAssay;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AssayReleaseStatus_FullyReleased {
                get {
                    return _AssayReleaseStatus_FullyReleased;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AssayReleaseStatus_None {
                get {
                    return _AssayReleaseStatus_None;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AssayReleaseStatus_NoneReleased {
                get {
                    return _AssayReleaseStatus_NoneReleased;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AssayReleaseStatus_PartiallyReleased {
                get {
                    return _AssayReleaseStatus_PartiallyReleased;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AssayStatus_EnforcedToSuccessful {
                get {
                    return _AssayStatus_EnforcedToSuccessful;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AssayStatus_Failed {
                get {
                    return _AssayStatus_Failed;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AssayStatus_Imported {
                get {
                    return _AssayStatus_Imported;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AssayStatus_Pending {
                get {
                    return _AssayStatus_Pending;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AssayStatus_Successful {
                get {
                    return _AssayStatus_Successful;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_AuditTrailContext_Cycler {
                get {
                    return _Enum_AuditTrailContext_Cycler;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_AuditTrailContext_Experiment {
                get {
                    return _Enum_AuditTrailContext_Experiment;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_AuditTrailContext_Installation {
                get {
                    return _Enum_AuditTrailContext_Installation;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_AuditTrailContext_Licensing {
                get {
                    return _Enum_AuditTrailContext_Licensing;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_AuditTrailContext_None {
                get {
                    return _Enum_AuditTrailContext_None;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_AuditTrailContext_Profile {
                get {
                    return _Enum_AuditTrailContext_Profile;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_AuditTrailContext_Session {
                get {
                    return _Enum_AuditTrailContext_Session;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_AuditTrailContext_Settings {
                get {
                    return _Enum_AuditTrailContext_Settings;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_AuditTrailContext_User {
                get {
                    return _Enum_AuditTrailContext_User;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_AuditTrailContext_Worklist {
                get {
                    return _Enum_AuditTrailContext_Worklist;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_Acronym_Calibrator_ctl {
                get {
                    return _Enum_ControlType_Acronym_Calibrator_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_Acronym_CutOffControl_ctl {
                get {
                    return _Enum_ControlType_Acronym_CutOffControl_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_Acronym_ExtractionControlNegative_ctl {
                get {
                    return _Enum_ControlType_Acronym_ExtractionControlNegative_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_Acronym_ExtractionControlPositive_ctl {
                get {
                    return _Enum_ControlType_Acronym_ExtractionControlPositive_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_Acronym_FullProcessControlNegative_ctl {
                get {
                    return _Enum_ControlType_Acronym_FullProcessControlNegative_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_Acronym_FullProcessControlPositive_ctl {
                get {
                    return _Enum_ControlType_Acronym_FullProcessControlPositive_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_Acronym_NoControl_ctl {
                get {
                    return _Enum_ControlType_Acronym_NoControl_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_Acronym_None_ctl {
                get {
                    return _Enum_ControlType_Acronym_None_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_Acronym_NonTemplateControl_ctl {
                get {
                    return _Enum_ControlType_Acronym_NonTemplateControl_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_Acronym_PositiveControl_ctl {
                get {
                    return _Enum_ControlType_Acronym_PositiveControl_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_Acronym_QuantificationStandard_ctl {
                get {
                    return _Enum_ControlType_Acronym_QuantificationStandard_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_Calibrator_ctl {
                get {
                    return _Enum_ControlType_Calibrator_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_CutOffControl_ctl {
                get {
                    return _Enum_ControlType_CutOffControl_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_ExtractionControlNegative_ctl {
                get {
                    return _Enum_ControlType_ExtractionControlNegative_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_ExtractionControlPositive_ctl {
                get {
                    return _Enum_ControlType_ExtractionControlPositive_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_FullProcessControlNegative_ctl {
                get {
                    return _Enum_ControlType_FullProcessControlNegative_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_FullProcessControlPositive_ctl {
                get {
                    return _Enum_ControlType_FullProcessControlPositive_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_NoControl_ctl {
                get {
                    return _Enum_ControlType_NoControl_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_None_ctl {
                get {
                    return _Enum_ControlType_None_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_NonTemplateControl_ctl {
                get {
                    return _Enum_ControlType_NonTemplateControl_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_PositiveControl_ctl {
                get {
                    return _Enum_ControlType_PositiveControl_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ControlType_QuantificationStandard_ctl {
                get {
                    return _Enum_ControlType_QuantificationStandard_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_CyclerType_None {
                get {
                    return _Enum_CyclerType_None;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_CyclerType_RGQ {
                get {
                    return _Enum_CyclerType_RGQ;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_CyclerType_RGQ_MDx {
                get {
                    return _Enum_CyclerType_RGQ_MDx;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ExperimentExportType_AllRexfile_lbl {
                get {
                    return _Enum_ExperimentExportType_AllRexfile_lbl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ExperimentExportType_AllRGAMfile_lbl {
                get {
                    return _Enum_ExperimentExportType_AllRGAMfile_lbl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ExperimentExportType_AllZipArchive_lbl {
                get {
                    return _Enum_ExperimentExportType_AllZipArchive_lbl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ExperimentExportType_Rex_lbl {
                get {
                    return _Enum_ExperimentExportType_Rex_lbl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ExperimentExportType_RGAM_lbl {
                get {
                    return _Enum_ExperimentExportType_RGAM_lbl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_ExperimentExportType_ZipArchive_lbl {
                get {
                    return _Enum_ExperimentExportType_ZipArchive_lbl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_QIAsymphonyRunMode_Closed_ctl {
                get {
                    return _Enum_QIAsymphonyRunMode_Closed_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_RexControlType_Acronym_Calibrator_ctl {
                get {
                    return _Enum_RexControlType_Acronym_Calibrator_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_RexControlType_Acronym_ControlNegative_ctl {
                get {
                    return _Enum_RexControlType_Acronym_ControlNegative_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_RexControlType_Acronym_NoControl_ctl {
                get {
                    return _Enum_RexControlType_Acronym_NoControl_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_RexControlType_Acronym_None_ctl {
                get {
                    return _Enum_RexControlType_Acronym_None_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_RexControlType_Acronym_NonTemplateControl_ctl {
                get {
                    return _Enum_RexControlType_Acronym_NonTemplateControl_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_RexControlType_Acronym_PositiveControl_ctl {
                get {
                    return _Enum_RexControlType_Acronym_PositiveControl_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_RexControlType_Acronym_QuantificationStandard_ctl {
                get {
                    return _Enum_RexControlType_Acronym_QuantificationStandard_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_RexControlType_Calibrator_ctl {
                get {
                    return _Enum_RexControlType_Calibrator_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_RexControlType_ControlNegative_ctl {
                get {
                    return _Enum_RexControlType_ControlNegative_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_RexControlType_NoControl_ctl {
                get {
                    return _Enum_RexControlType_NoControl_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_RexControlType_None_ctl {
                get {
                    return _Enum_RexControlType_None_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_RexControlType_NonTemplateControl_ctl {
                get {
                    return _Enum_RexControlType_NonTemplateControl_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_RexControlType_PositiveControl_ctl {
                get {
                    return _Enum_RexControlType_PositiveControl_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_RexControlType_QuantificationStandard_ctl {
                get {
                    return _Enum_RexControlType_QuantificationStandard_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_SampleType_Control_ctl {
                get {
                    return _Enum_SampleType_Control_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_SampleType_Empty_ctl {
                get {
                    return _Enum_SampleType_Empty_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_SampleType_None_ctl {
                get {
                    return _Enum_SampleType_None_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_SampleType_Test_ctl {
                get {
                    return _Enum_SampleType_Test_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetType_InternalControl_ctl {
                get {
                    return _Enum_TargetType_InternalControl_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetType_None_ctl {
                get {
                    return _Enum_TargetType_None_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetType_Qualitative_ctl {
                get {
                    return _Enum_TargetType_Qualitative_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetType_Quantitative_ctl {
                get {
                    return _Enum_TargetType_Quantitative_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetUnit_CopiesPerMicroliter_ctl {
                get {
                    return _Enum_TargetUnit_CopiesPerMicroliter_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetUnit_CopiesPerMilliliter_ctl {
                get {
                    return _Enum_TargetUnit_CopiesPerMilliliter_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetUnit_CopiesPerReaction_ctl {
                get {
                    return _Enum_TargetUnit_CopiesPerReaction_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetUnit_FoldChange {
                get {
                    return _Enum_TargetUnit_FoldChange;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetUnit_InternationalUnitsPerMicroliter_ctl {
                get {
                    return _Enum_TargetUnit_InternationalUnitsPerMicroliter_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetUnit_InternationalUnitsPerMilliliter_ctl {
                get {
                    return _Enum_TargetUnit_InternationalUnitsPerMilliliter_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetUnit_MicrogramsPerMicroliter_ctl {
                get {
                    return _Enum_TargetUnit_MicrogramsPerMicroliter_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetUnit_MilligramsPerMilliliter_ctl {
                get {
                    return _Enum_TargetUnit_MilligramsPerMilliliter_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetUnit_NanogramsPerMicroliter_ctl {
                get {
                    return _Enum_TargetUnit_NanogramsPerMicroliter_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetUnit_NanogramsPerReaction_ctl {
                get {
                    return _Enum_TargetUnit_NanogramsPerReaction_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetUnit_None_ctl {
                get {
                    return _Enum_TargetUnit_None_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetUnit_Percentage_ctl {
                get {
                    return _Enum_TargetUnit_Percentage_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetUnit_PercentOfMutation {
                get {
                    return _Enum_TargetUnit_PercentOfMutation;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_TargetUnit_PicogramsPerMicroliter_ctl {
                get {
                    return _Enum_TargetUnit_PicogramsPerMicroliter_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_WorklistSource_Lims_ctl {
                get {
                    return _Enum_WorklistSource_Lims_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_WorklistSource_Manual_ctl {
                get {
                    return _Enum_WorklistSource_Manual_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_WorklistSource_None_ctl {
                get {
                    return _Enum_WorklistSource_None_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_WorklistSource_QiaSymphony_ctl {
                get {
                    return _Enum_WorklistSource_QiaSymphony_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_WorklistStatus_None {
                get {
                    return _Enum_WorklistStatus_None;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_WorklistStatus_Processed {
                get {
                    return _Enum_WorklistStatus_Processed;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_WorklistStatus_Unprocessed {
                get {
                    return _Enum_WorklistStatus_Unprocessed;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey EnumConcentrationDisplayFormatDecimal {
                get {
                    return _EnumConcentrationDisplayFormatDecimal;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey EnumConcentrationDisplayFormatLogarithmic {
                get {
                    return _EnumConcentrationDisplayFormatLogarithmic;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey EnumConcentrationDisplayFormatScientific {
                get {
                    return _EnumConcentrationDisplayFormatScientific;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ExperimentStatus_Aborted {
                get {
                    return _ExperimentStatus_Aborted;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ExperimentStatus_Initialized {
                get {
                    return _ExperimentStatus_Initialized;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ExperimentStatus_RunFailed {
                get {
                    return _ExperimentStatus_RunFailed;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ExperimentStatus_RunSuccessful {
                get {
                    return _ExperimentStatus_RunSuccessful;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey QIAsymphonyRunMode_Independent_ctl {
                get {
                    return _QIAsymphonyRunMode_Independent_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey QIAsymphonyRunMode_Integrated_ctl {
                get {
                    return _QIAsymphonyRunMode_Integrated_ctl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ResultsTable_ConcentrationUnit_Invalid_lbl {
                get {
                    return _ResultsTable_ConcentrationUnit_Invalid_lbl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ResultsTable_Result_Conc_Eluate_lbl {
                get {
                    return _ResultsTable_Result_Conc_Eluate_lbl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ResultsTable_Result_Conc_Sample_lbl {
                get {
                    return _ResultsTable_Result_Conc_Sample_lbl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ResultsTable_Result_DefaultUnit_lbl {
                get {
                    return _ResultsTable_Result_DefaultUnit_lbl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ResultsTable_Result_Eluate_lbl {
                get {
                    return _ResultsTable_Result_Eluate_lbl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ResultsTable_Result_Sample_lbl {
                get {
                    return _ResultsTable_Result_Sample_lbl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey UpstreamStatus_Invalid {
                get {
                    return _UpstreamStatus_Invalid;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey UpstreamStatus_None {
                get {
                    return _UpstreamStatus_None;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey UpstreamStatus_Unclear {
                get {
                    return _UpstreamStatus_Unclear;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey UpstreamStatus_Valid {
                get {
                    return _UpstreamStatus_Valid;
                }
            }
    
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AcquisitionSetupKeyFormat = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AcquisitionSetupKeyFormat", 840000);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AcquisitionShortName_Cycling = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AcquisitionShortName_Cycling", 840001);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AcquisitionShortName_Cycling_With_Index = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AcquisitionShortName_Cycling_With_Index", 840002);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AcquisitionShortName_Melt = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AcquisitionShortName_Melt", 840003);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AcquisitionShortName_Melt_With_Index = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AcquisitionShortName_Melt_With_Index", 840004);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AcquisitionShortName_Step = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AcquisitionShortName_Step", 840005);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AcquisitionShortName_Wrapper = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AcquisitionShortName_Wrapper", 840006);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ApprovalStatus_Accepted = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "ApprovalStatus_Accepted", 840007);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ApprovalStatus_ApprovedAutomatically = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "ApprovalStatus_ApprovedAutomatically", 840008);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ApprovalStatus_None = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "ApprovalStatus_None", 840009);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ApprovalStatus_Rejected = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "ApprovalStatus_Rejected", 840010);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AssayFailedFlags_AnalysisFailed = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AssayFailedFlags_AnalysisFailed", 840011);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AssayFailedFlags_AssayInvalid = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AssayFailedFlags_AssayInvalid", 840012);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AssayFailedFlags_AssayPending = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AssayFailedFlags_AssayPending", 840013);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AssayFailedFlags_RunFailed = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AssayFailedFlags_RunFailed", 840014);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AssayFailedFlags_RunStopped = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AssayFailedFlags_RunStopped", 840015);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AssayFailedFlags_TooLongPendingAssay = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AssayFailedFlags_TooLongPendingAssay", 840016);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AssayReleaseStatus_FullyReleased = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AssayReleaseStatus_FullyReleased", 840017);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AssayReleaseStatus_None = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AssayReleaseStatus_None", 840018);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AssayReleaseStatus_NoneReleased = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AssayReleaseStatus_NoneReleased", 840019);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AssayReleaseStatus_PartiallyReleased = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AssayReleaseStatus_PartiallyReleased", 840020);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AssayStatus_EnforcedToSuccessful = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AssayStatus_EnforcedToSuccessful", 840021);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AssayStatus_Failed = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AssayStatus_Failed", 840022);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AssayStatus_Imported = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AssayStatus_Imported", 840090);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AssayStatus_Pending = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AssayStatus_Pending", 840023);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AssayStatus_Successful = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "AssayStatus_Successful", 840024);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_AuditTrailContext_Cycler = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_AuditTrailContext_Cycler", 840025);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_AuditTrailContext_Experiment = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_AuditTrailContext_Experiment", 840026);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_AuditTrailContext_Installation = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_AuditTrailContext_Installation", 840027);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_AuditTrailContext_Licensing = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_AuditTrailContext_Licensing", 840111);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_AuditTrailContext_None = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_AuditTrailContext_None", 840028);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_AuditTrailContext_Profile = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_AuditTrailContext_Profile", 840029);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_AuditTrailContext_Session = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_AuditTrailContext_Session", 840030);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_AuditTrailContext_Settings = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_AuditTrailContext_Settings", 840031);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_AuditTrailContext_User = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_AuditTrailContext_User", 840032);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_AuditTrailContext_Worklist = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_AuditTrailContext_Worklist", 840033);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_Acronym_Calibrator_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_Acronym_Calibrator_ctl", 840034);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_Acronym_CutOffControl_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_Acronym_CutOffControl_ctl", 840035);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_Acronym_ExtractionControlNegative_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_Acronym_ExtractionControlNegative_ctl", 840036);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_Acronym_ExtractionControlPositive_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_Acronym_ExtractionControlPositive_ctl", 840037);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_Acronym_FullProcessControlNegative_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_Acronym_FullProcessControlNegative_ctl", 840105);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_Acronym_FullProcessControlPositive_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_Acronym_FullProcessControlPositive_ctl", 840104);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_Acronym_NoControl_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_Acronym_NoControl_ctl", 840038);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_Acronym_None_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_Acronym_None_ctl", 840039);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_Acronym_NonTemplateControl_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_Acronym_NonTemplateControl_ctl", 840040);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_Acronym_PositiveControl_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_Acronym_PositiveControl_ctl", 840041);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_Acronym_QuantificationStandard_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_Acronym_QuantificationStandard_ctl", 840042);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_Calibrator_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_Calibrator_ctl", 840043);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_CutOffControl_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_CutOffControl_ctl", 840044);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_ExtractionControlNegative_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_ExtractionControlNegative_ctl", 840045);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_ExtractionControlPositive_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_ExtractionControlPositive_ctl", 840046);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_FullProcessControlNegative_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_FullProcessControlNegative_ctl", 840103);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_FullProcessControlPositive_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_FullProcessControlPositive_ctl", 840102);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_NoControl_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_NoControl_ctl", 840047);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_None_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_None_ctl", 840048);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_NonTemplateControl_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_NonTemplateControl_ctl", 840049);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_PositiveControl_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_PositiveControl_ctl", 840050);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ControlType_QuantificationStandard_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ControlType_QuantificationStandard_ctl", 840051);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_CyclerType_None = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_CyclerType_None", 840129);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_CyclerType_RGQ = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_CyclerType_RGQ", 840109);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_CyclerType_RGQ_MDx = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_CyclerType_RGQ_MDx", 840110);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ExperimentExportType_AllRexfile_lbl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ExperimentExportType_AllRexfile_lbl", 840091);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ExperimentExportType_AllRGAMfile_lbl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ExperimentExportType_AllRGAMfile_lbl", 840092);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ExperimentExportType_AllZipArchive_lbl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ExperimentExportType_AllZipArchive_lbl", 840093);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ExperimentExportType_Rex_lbl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ExperimentExportType_Rex_lbl", 840094);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ExperimentExportType_RGAM_lbl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ExperimentExportType_RGAM_lbl", 840095);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_ExperimentExportType_ZipArchive_lbl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_ExperimentExportType_ZipArchive_lbl", 840096);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_QIAsymphonyRunMode_Closed_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_QIAsymphonyRunMode_Closed_ctl", 840106);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_RexControlType_Acronym_Calibrator_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_RexControlType_Acronym_Calibrator_ctl", 840128);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_RexControlType_Acronym_ControlNegative_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_RexControlType_Acronym_ControlNegative_ctl", 840125);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_RexControlType_Acronym_NoControl_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_RexControlType_Acronym_NoControl_ctl", 840118);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_RexControlType_Acronym_None_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_RexControlType_Acronym_None_ctl", 840115);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_RexControlType_Acronym_NonTemplateControl_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_RexControlType_Acronym_NonTemplateControl_ctl", 840122);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_RexControlType_Acronym_PositiveControl_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_RexControlType_Acronym_PositiveControl_ctl", 840124);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_RexControlType_Acronym_QuantificationStandard_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_RexControlType_Acronym_QuantificationStandard_ctl", 840120);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_RexControlType_Calibrator_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_RexControlType_Calibrator_ctl", 840127);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_RexControlType_ControlNegative_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_RexControlType_ControlNegative_ctl", 840126);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_RexControlType_NoControl_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_RexControlType_NoControl_ctl", 840117);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_RexControlType_None_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_RexControlType_None_ctl", 840116);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_RexControlType_NonTemplateControl_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_RexControlType_NonTemplateControl_ctl", 840121);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_RexControlType_PositiveControl_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_RexControlType_PositiveControl_ctl", 840123);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_RexControlType_QuantificationStandard_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_RexControlType_QuantificationStandard_ctl", 840119);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_SampleType_Control_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_SampleType_Control_ctl", 840052);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_SampleType_Empty_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_SampleType_Empty_ctl", 840053);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_SampleType_None_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_SampleType_None_ctl", 840054);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_SampleType_Test_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_SampleType_Test_ctl", 840055);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetType_InternalControl_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetType_InternalControl_ctl", 840056);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetType_None_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetType_None_ctl", 840057);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetType_Qualitative_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetType_Qualitative_ctl", 840058);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetType_Quantitative_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetType_Quantitative_ctl", 840059);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetUnit_CopiesPerMicroliter_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetUnit_CopiesPerMicroliter_ctl", 840060);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetUnit_CopiesPerMilliliter_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetUnit_CopiesPerMilliliter_ctl", 840061);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetUnit_CopiesPerReaction_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetUnit_CopiesPerReaction_ctl", 840062);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetUnit_FoldChange = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetUnit_FoldChange", 840063);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetUnit_InternationalUnitsPerMicroliter_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetUnit_InternationalUnitsPerMicroliter_ctl", 840064);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetUnit_InternationalUnitsPerMilliliter_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetUnit_InternationalUnitsPerMilliliter_ctl", 840065);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetUnit_MicrogramsPerMicroliter_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetUnit_MicrogramsPerMicroliter_ctl", 840066);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetUnit_MilligramsPerMilliliter_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetUnit_MilligramsPerMilliliter_ctl", 840067);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetUnit_NanogramsPerMicroliter_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetUnit_NanogramsPerMicroliter_ctl", 840068);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetUnit_NanogramsPerReaction_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetUnit_NanogramsPerReaction_ctl", 840069);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetUnit_None_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetUnit_None_ctl", 840070);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetUnit_Percentage_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetUnit_Percentage_ctl", 840071);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetUnit_PercentOfMutation = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetUnit_PercentOfMutation", 840072);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_TargetUnit_PicogramsPerMicroliter_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_TargetUnit_PicogramsPerMicroliter_ctl", 840073);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_WorklistSource_Lims_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_WorklistSource_Lims_ctl", 840074);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_WorklistSource_Manual_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_WorklistSource_Manual_ctl", 840075);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_WorklistSource_None_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_WorklistSource_None_ctl", 840076);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_WorklistSource_QiaSymphony_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_WorklistSource_QiaSymphony_ctl", 840077);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_WorklistStatus_None = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_WorklistStatus_None", 840097);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_WorklistStatus_Processed = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_WorklistStatus_Processed", 840099);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _Enum_WorklistStatus_Unprocessed = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "Enum_WorklistStatus_Unprocessed", 840098);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _EnumConcentrationDisplayFormatDecimal = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "EnumConcentrationDisplayFormatDecimal", 840112);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _EnumConcentrationDisplayFormatLogarithmic = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "EnumConcentrationDisplayFormatLogarithmic", 840114);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _EnumConcentrationDisplayFormatScientific = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "EnumConcentrationDisplayFormatScientific", 840113);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ExperimentStatus_Aborted = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "ExperimentStatus_Aborted", 840078);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ExperimentStatus_Initialized = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "ExperimentStatus_Initialized", 840079);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ExperimentStatus_RunFailed = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "ExperimentStatus_RunFailed", 840080);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ExperimentStatus_RunSuccessful = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "ExperimentStatus_RunSuccessful", 840081);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _QIAsymphonyRunMode_Independent_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "QIAsymphonyRunMode_Independent_ctl", 840107);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _QIAsymphonyRunMode_Integrated_ctl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "QIAsymphonyRunMode_Integrated_ctl", 840108);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ResultsTable_ConcentrationUnit_Invalid_lbl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "ResultsTable_ConcentrationUnit_Invalid_lbl", 840082);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ResultsTable_Result_Conc_Eluate_lbl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "ResultsTable_Result_Conc_Eluate_lbl", 840100);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ResultsTable_Result_Conc_Sample_lbl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "ResultsTable_Result_Conc_Sample_lbl", 840101);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ResultsTable_Result_DefaultUnit_lbl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "ResultsTable_Result_DefaultUnit_lbl", 840083);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ResultsTable_Result_Eluate_lbl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "ResultsTable_Result_Eluate_lbl", 840084);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ResultsTable_Result_Sample_lbl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "ResultsTable_Result_Sample_lbl", 840085);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _UpstreamStatus_Invalid = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "UpstreamStatus_Invalid", 840086);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _UpstreamStatus_None = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "UpstreamStatus_None", 840087);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _UpstreamStatus_Unclear = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "UpstreamStatus_Unclear", 840088);
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _UpstreamStatus_Valid = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.ObjectModel.Resources.Messages.ResourceManager, "UpstreamStatus_Valid", 840089);
        }
    }
}
