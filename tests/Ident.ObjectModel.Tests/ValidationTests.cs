/*
 * Checks the validation rules of the object model by calling Validate on small hand-built objects
 * and comparing the returned messages with the ErrorMessages resources. The Errors helper reduces
 * the results to messages, and Format fills one placeholder so that expected texts match the
 * formatted ones. Where several rules fail at once, both lists are sorted before comparing,
 * because only the set of messages is fixed. Where a test compares unsorted lists, the order of
 * the messages is part of what it expects. Builders for a valid worklist and a valid assay profile
 * give a baseline that passes, and each test then breaks a few fields at a time. Two private
 * subclasses use the Enterprise Library self-validation attributes to add a known failure, so that
 * SystemSettings can be seen to collect the results of its parts.
 */
using System;
using System.IO;
using System.Linq;
using Ident.ObjectModel.ApplicationSettings;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Experiments.Order;
using Ident.ObjectModel.Instrument;
using Ident.ObjectModel.Profiles.Assay;
using Ident.ObjectModel.Profiles.Assay.Run;
using Ident.ObjectModel.Resources;
using Ident.ObjectModel.Worklists;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Xunit;

namespace Ident.ObjectModel.Tests
{
    public class ValidationTests
    {
        /// <summary>
        /// Keeps only the message text of each result and drops keys and targets. Tests that need
        /// the key call Validate themselves.
        /// </summary>
        private static string[] Errors(ObjectModelBase model)
        {
            return model.Validate().Select(result => result.Message).ToArray();
        }

        /// <summary>
        /// Resource messages with one placeholder are formatted with the value the model is
        /// expected to report, such as a tube position or an assay name.
        /// </summary>
        private static string Format(string text, object argument)
        {
            return string.Format(text, argument);
        }

        /// <summary>
        /// Adds tubes in the given order with only Position set, so the tests can check ordering,
        /// repeated positions and gaps.
        /// </summary>
        private static Experiment ExperimentWithTubes(params int[] positions)
        {
            var experiment = new Experiment();
            foreach (int position in positions)
                experiment.Tubes.Add(new Tube { Position = position });
            return experiment;
        }

        [Fact]
        public void ExperimentTubesMustRunFromOneWithoutRepeatsOrGaps()
        {
            // Positions 2, 1, 3 pass, so only the set of positions counts, not the order in which
            // they were added.
            Assert.Empty(Errors(ExperimentWithTubes(2, 1, 3)));
            // With 1, 2, 2 the repeated position 2 is reported, and only one message is expected.
            Assert.Equal(new[] { Format(ErrorMessages.Validation_Experiment_TubePositionsNotUnique, 2) }, Errors(ExperimentWithTubes(1, 2, 2)));
            Assert.Equal(new[] { ErrorMessages.Validation_Experiment_TubePositionsDoNotStartAtOne }, Errors(ExperimentWithTubes(2, 3)));
            // With 1, 2, 4 the message is formatted with 4, the position that follows the gap, and
            // not with the missing 3. Single also requires that this is the only result.
            var result = ExperimentWithTubes(1, 2, 4).Validate().Single();
            Assert.Equal(Format(ErrorMessages.Validation_Experiment_TubePositionMissing, 4), result.Message);
            Assert.Equal("Tubes", result.Key);
        }

        /// <summary>
        /// A worklist that passes validation at every level: one assay with a kit, one test sample
        /// with a target in tube 1, one tube at position 1 and a reaction volume of 25.
        /// </summary>
        internal static Worklist ValidWorklist()
        {
            var target = new WorklistTarget { TargetProfileName = "HIV" };
            target.TubePositions.Add(1);
            var sample = new WorklistSample { SampleId = "S1", SampleType = SampleType.Test };
            sample.WorklistTargets.Add(target);
            var assay = new WorklistAssay { AssayProfileName = "Assay A", AssayKit = new Kit() };
            assay.WorklistSamples.Add(sample);
            var worklist = new Worklist { Name = "Worklist", ReactionVolume = 25 };
            worklist.WorklistAssays.Add(assay);
            worklist.WorklistTubes.Add(new WorklistTube { Position = 1 });
            return worklist;
        }

        [Fact]
        public void WorklistAndItsPartsKeepTheirRules()
        {
            var worklist = ValidWorklist();
            var assay = worklist.WorklistAssays[0];
            var sample = assay.WorklistSamples[0];
            // The worklist, assay, sample and tube are each validated on their own, and none of
            // them may report anything.
            Assert.Empty(Errors(worklist).Concat(Errors(assay)).Concat(Errors(sample)).Concat(Errors(worklist.WorklistTubes[0])));

            // Breaks four worklist rules at once: an 81-character name, a first tube at 2, no
            // assay and an unset reaction volume. The tube message comes from the experiment
            // resources, so worklists share that rule's text.
            var empty = new Worklist { Name = new string('w', 81) };
            empty.WorklistTubes.Add(new WorklistTube { Position = 2 });
            Assert.Equal(
                new[] { ErrorMessages.Validation_Worklist_Name, ErrorMessages.Validation_Experiment_TubePositionsDoNotStartAtOne, ErrorMessages.Validation_Worklist_NoAssay, ErrorMessages.Validation_Worklist_ReactionVolumeGreaterZero }.OrderBy(m => m),
                Errors(empty).OrderBy(m => m));

            // Removing the kit and turning the only sample into a control gives two assay
            // messages, each formatted with the assay profile name "Assay A".
            assay.AssayKit = null;
            sample.SampleType = SampleType.Control;
            Assert.Equal(
                new[] { Format(ErrorMessages.Validation_Worklist_AssayIsMissingAssayKit, "Assay A"), Format(ErrorMessages.Validation_Worklist_AssayContainsNoTestSamples, "Assay A") }.OrderBy(m => m),
                Errors(assay).OrderBy(m => m));

            // A sample with no targets and an invalid upstream status reports both rules. The
            // first message is formatted with the sample id and the second with 1.
            sample.WorklistTargets.Clear();
            sample.UpstreamStatus = UpstreamStatus.Invalid;
            Assert.Equal(
                new[] { Format(ErrorMessages.Validation_Worklist_SamplesNeedAtLeastOneTarget, "S1"), Format(ErrorMessages.Validation_Worklist_ContainsInvalidTubes, 1) }.OrderBy(m => m),
                Errors(sample).OrderBy(m => m));

            // A tube at position 0 gives exactly one result, and its key is "Position".
            Assert.Equal("Position", new WorklistTube { Position = 0 }.Validate().Single().Key);
        }

        /// <summary>
        /// An assay profile that passes: a name and short name, a run profile, one rotor type, one
        /// reaction volume of 25, and one sample profile and one target profile.
        /// </summary>
        internal static AssayProfile ValidAssayProfile()
        {
            var profile = new AssayProfile { Name = "Assay A", ShortName = "AA", RunProfile = new RunProfile() };
            profile.RotorTypeNames.Add("Rotor-Disc 72");
            profile.ReactionVolumes.Add(25);
            profile.SampleProfiles.Add(new SampleProfile { Name = "Serum" });
            profile.TargetProfiles.Add(new TargetProfile { Name = "HIV" });
            return profile;
        }

        [Fact]
        public void AssayProfileKeepsItsRules()
        {
            Assert.Empty(Errors(ValidAssayProfile()));

            // Breaks eleven rules in one profile: empty name, overlong short name, no run profile,
            // repeated sample and target profile names, no rotor types, a reaction volume of
            // 100.5, restricted optics with no ids, a 41-character cycling group, and the
            // quantitative and concentration-factor flags. The repeated-name messages are expected
            // to be formatted with string.Empty, not with the repeated name.
            var profile = ValidAssayProfile();
            profile.Name = string.Empty;
            profile.ShortName = "TooLongName";
            profile.RunProfile = null;
            profile.SampleProfiles.Add(new SampleProfile { Name = "Serum" });
            profile.TargetProfiles.Add(new TargetProfile { Name = "HIV" });
            profile.RotorTypeNames.Clear();
            profile.ReactionVolumes[0] = 100.5;
            profile.RestrictOpticalConfiguration = true;
            profile.AssayCompatibilityType = AssayCompatibilityType.CyclingGroup;
            profile.CyclingGroup = new string('c', 41);
            profile.IsQuantitative = true;
            profile.IsConcentrationFactorDefined = true;
            Assert.Equal(
                new[]
                {
                    ErrorMessages.Validation_ProfileName_NameTooLong, ErrorMessages.Validation_ShortAssayName, ErrorMessages.Validation_AssayProfile_RunProfileShouldExist,
                    Format(ErrorMessages.Validation_AssayProfile_SampleProfileNamesNotUnique, string.Empty), Format(ErrorMessages.Validation_AssayProfile_TargetProfileNamesNotUnique, string.Empty),
                    ErrorMessages.Validation_AssayProfile_AtLeastOneRotorTypeNameExist, ErrorMessages.Validation_AssayProfile_ReactionVolumeRange, ErrorMessages.Validation_AssayProfile_AllowedOpticalConfigurationIds,
                    ErrorMessages.Validation_AssayProfile_CyclingGroupLength, ErrorMessages.Validation_AssayProfile_SampleInputVolumeNotSet, ErrorMessages.Validation_AssayProfile_EluateVolumeMustNotSet,
                }.OrderBy(m => m),
                Errors(profile).OrderBy(m => m));

            // Starts again from a valid profile. An empty reaction volume list, two optical ids
            // without the restriction flag, and a cycling-group type with no group each add one
            // message.
            profile = ValidAssayProfile();
            profile.ReactionVolumes.Clear();
            profile.AllowedOpticalConfigurationIds.Add(1);
            profile.AllowedOpticalConfigurationIds.Add(2);
            profile.AssayCompatibilityType = AssayCompatibilityType.CyclingGroup;
            Assert.Equal(
                new[] { ErrorMessages.Validation_AssayProfile_AtLeastOneEntryExistInReactionVolume, ErrorMessages.Validation_AssayProfile_AllowedOpticalConfigurationEmptyList, ErrorMessages.Validation_AssayProfile_CyclingGroupEmpty }.OrderBy(m => m),
                Errors(profile).OrderBy(m => m));

            // The opposite case: an Exclusive profile that still names a cycling group is also
            // reported.
            profile.AssayCompatibilityType = AssayCompatibilityType.Exclusive;
            profile.CyclingGroup = "group";
            Assert.Contains(ErrorMessages.Validation_AssayProfile_CyclingGroupUnnecessary, Errors(profile));

            // A profile made through the constructor has no rotor types and no target profiles, so
            // the lookup returns null. Its allowed cycler type is expected to be both MDx and RUO.
            profile = new AssayProfile("Assay A", RalsatraVersion.Parse("1.0.0"), null, ActivationState.Active, "A", null);
            Assert.Contains(ErrorMessages.Validation_AssayProfile_AtLeastOneRotorTypeNameExist, Errors(profile));
            Assert.Null(profile.GetTargetProfileByName("HIV"));
            Assert.Equal(CyclerType.MDx | CyclerType.RUO, profile.AllowedCyclerType);
        }

        [Fact]
        public void SampleProfileTargetProfileKeysAndNamesKeepTheirRules()
        {
            // Two tubes with keys at relative positions 1, 2 and 3 still pass. The empty-tube
            // profile name may appear more than once, while HIV appears once.
            var sample = new SampleProfile { Name = "Serum", NumberOfTubes = 2 };
            sample.TargetProfileKeys.Add(new TargetProfileKey { TargetProfileName = "HIV", RelativeTubePosition = 1 });
            sample.TargetProfileKeys.Add(new TargetProfileKey { TargetProfileName = Labels.EmptyTubeProfileName, RelativeTubePosition = 2 });
            sample.TargetProfileKeys.Add(new TargetProfileKey { TargetProfileName = Labels.EmptyTubeProfileName, RelativeTubePosition = 3 });
            Assert.Empty(Errors(sample));

            // A default sample profile reports only the tube-count message.
            Assert.Equal(new[] { ErrorMessages.Validation_Tubes_EmptyValue }, Errors(new SampleProfile()));
            // 101 tubes is too many, and HIV listed twice breaks the once-per-sample rule. The
            // single empty-tube key adds nothing.
            var repeated = new SampleProfile { NumberOfTubes = 101 };
            repeated.TargetProfileKeys.Add(new TargetProfileKey { TargetProfileName = "HIV" });
            repeated.TargetProfileKeys.Add(new TargetProfileKey { TargetProfileName = "HIV" });
            repeated.TargetProfileKeys.Add(new TargetProfileKey { TargetProfileName = Labels.EmptyTubeProfileName });
            Assert.Equal(new[] { ErrorMessages.Validation_SampleProfile_NumberOfTubes, ErrorMessages.Validation_SampleProfile_TargetReferredOncePerSample }.OrderBy(m => m), Errors(repeated).OrderBy(m => m));

            // A key with no relative tube position, and a quantification reference with no given
            // concentration, each fail. The concentration message names the target. Setting both
            // values clears every error.
            var key = new TargetProfileKey { TargetProfileName = "HIV", IsQuantificationReference = true };
            Assert.Equal(new[] { ErrorMessages.Validation_SampleProfile_EmptyRelativeTubePosition, Format(ErrorMessages.Validation_TargetProfileKey_GivenConcentration, "HIV") }.OrderBy(m => m), Errors(key).OrderBy(m => m));
            key.RelativeTubePosition = 1;
            key.GivenConcentration = 10;
            Assert.Empty(Errors(key));

            // Assay parameter set names must not be empty and must not end in white space. Target
            // profile names fail at 51 characters.
            Assert.Empty(Errors(new AssayParameterSetName { Name = "Set 1" }));
            Assert.Equal(new[] { ErrorMessages.Validation_AssayParameterSetName_Length }, Errors(new AssayParameterSetName()));
            Assert.Equal(new[] { ErrorMessages.Validation_ApsNameNotAllowLeadingTrailingWhiteSpase_msg }, Errors(new AssayParameterSetName { Name = "Set 1 " }));
            Assert.Empty(Errors(new TargetProfile { Name = "HIV" }));
            Assert.Equal(new[] { ErrorMessages.Validation_TargetProfile_Name }, Errors(new TargetProfile { Name = new string('t', 51) }));
        }

        [Fact]
        public void RunProfilePartsKeepTheirRules()
        {
            // A valid set of run profile parts: auto-gain at 60, a melt from 60 to 95, and a
            // 40-repetition cycling entry with a single step. Each part is validated on its own.
            var runProfile = new RunProfile { AutoGainTemperature = 60 };
            runProfile.RunProfileEntries.Add(new MeltRunProfileEntry { StartTemperature = 60, EndTemperature = 95, HoldTime = 5, TemperatureStep = 1 });
            var step = new CyclingStep { Temperature = 95, Duration = 10, TouchdownCycles = 5, TouchdownDegrees = 0.5 };
            var cycling = new CyclingRunProfileEntry { NumberOfRepetitions = 40 };
            cycling.CyclingSteps.Add(step);
            var autoGain = new AutoGain { MaximumGain = 10, MinimumGain = -10, MaximumSampleTarget = 100, TubePosition = 1 };
            Assert.Empty(Errors(runProfile).Concat(Errors(runProfile.RunProfileEntries[0])).Concat(Errors(cycling)).Concat(Errors(step)).Concat(Errors(autoGain)));

            var empty = new RunProfile { AutoGainTemperature = 96 };
            // An auto-gain temperature of 96 gives the range text, which has no resource, then the
            // message for a missing entry, in that order.
            Assert.Equal(new[] { "The value must be at least 25 and at most 95.", ErrorMessages.Validation_RunProfile_AtLeastOneRunProfileEntry }, Errors(empty));
            // A default cycling entry fails the repetition range, and the step count is reported
            // as 0.
            Assert.Equal(new[] { ErrorMessages.CyclingRunProfileEntry_RepetitionsOutOfRange, Format(ErrorMessages.CyclingRunProfileEntry_Wrong_amount_of_steps, 0) }, Errors(new CyclingRunProfileEntry()));
            for (int i = 0; i < 5; i++)
                cycling.CyclingSteps.Add(new CyclingStep());
            // Adding five default steps brings the entry to 6. Only the count is reported, not the
            // faults of the new default steps.
            Assert.Equal(new[] { Format(ErrorMessages.CyclingRunProfileEntry_Wrong_amount_of_steps, 6) }, Errors(cycling));

            // Puts every step field out of range. Touchdown degrees fail at 0.05 here and again at
            // 2.5 below, while 0.5 passed above.
            step.Temperature = 99.5;
            step.Duration = 61;
            step.LongRangeCycles = 101;
            step.LongRangeTime = 2;
            step.TouchdownCycles = 101;
            step.TouchdownDegrees = 0.05;
            Assert.Equal(
                new[]
                {
                    ErrorMessages.CyclingRunProfileStep_TemperatureOutOfRange, ErrorMessages.CyclingRunProfileStep_DurationOutOfRange, ErrorMessages.CyclingRunProfileStep_LongRangeCyclesOutOfRange,
                    ErrorMessages.CyclingRunProfileStep_LongRangeDurationOutOfRange, ErrorMessages.CyclingRunProfileStep_TouchdownCyclesOutOfRange, ErrorMessages.CyclingRunProfileStep_TouchdownTemperatureOutOfRange,
                }.OrderBy(m => m),
                Errors(step).OrderBy(m => m));
            step.TouchdownDegrees = 2.5;
            Assert.Contains(ErrorMessages.CyclingRunProfileStep_TouchdownTemperatureOutOfRange, Errors(step));

            // A melt from 24 to 100 with a 0.01 step is expected to give the temperature message
            // three times, then the step-size message, in that order.
            Assert.Equal(
                new[] { ErrorMessages.MeltRunProfileStep_TemperatureOutOfRange, ErrorMessages.MeltRunProfileStep_TemperatureOutOfRange, ErrorMessages.MeltRunProfileStep_TemperatureOutOfRange, ErrorMessages.MeltRunProfileStep_StepSizeOutOfRange },
                Errors(new MeltRunProfileEntry { StartTemperature = 24, EndTemperature = 100, TemperatureStep = 0.01 }));

            // Every gain and sample-target bound is broken, and the TubePosition left unset is
            // reported too, with the "at least 1" text.
            var results = new AutoGain { MaximumGain = 10.5, MinimumGain = -11, MaximumSampleTarget = -1, MinimumSampleTarget = 101 }.Validate();
            Assert.Equal(new[] { "MaximumGain", "MinimumGain", "MaximumSampleTarget", "MinimumSampleTarget", "TubePosition" }.OrderBy(k => k), results.Select(r => r.Key).OrderBy(k => k));
            Assert.Contains("The value must be at least 1.", results.Select(r => r.Message));
        }

        [Fact]
        public void OpticsAndConversionFactorsKeepTheirRules()
        {
            var configuration = new OpticalConfiguration { Name = "Standard" };
            // Detector 1 "Green" and emittor 6 "470nm" pass. Position 0 with "Red", and position 0
            // with "1234567", each fail on both position and name.
            Assert.Empty(Errors(configuration).Concat(Errors(new OpticalDetector(1, "Green"))).Concat(Errors(new OpticalEmittor(6, "470nm"))));
            Assert.Equal(new[] { ErrorMessages.Validation_OpticalConfiguration_Name }, Errors(new OpticalConfiguration { Name = string.Empty }));
            Assert.Equal(
                new[] { ErrorMessages.Validation_OpticalConfiguration_DetectorPosition, ErrorMessages.Validation_OpticalConfiguration_DetectorName }.OrderBy(m => m),
                Errors(new OpticalDetector(0, "Red")).OrderBy(m => m));
            Assert.Equal(
                new[] { ErrorMessages.Validation_OpticalConfiguration_EmittorPosition, ErrorMessages.Validation_OpticalConfiguration_EmittorName }.OrderBy(m => m),
                Errors(new OpticalEmittor(0, "1234567")).OrderBy(m => m));

            // A default conversion factor fails on the missing factor and on the None unit, in
            // that order.
            Assert.Empty(Errors(new TargetUnitConversionFactor { TargetUnit = TargetUnit.CopiesPerMilliliter, ConversionFactor = 2 }));
            Assert.Equal(
                new[] { ErrorMessages.Validation_TargetUnitConversionFactorNotNull, ErrorMessages.Enum_TargetUnitConversionFactor_TargetUnitNotNone },
                Errors(new TargetUnitConversionFactor()));
        }

        /// <summary>
        /// A report settings subclass whose self-validation method always adds one result with a
        /// fixed message and the key "Report". The class attribute makes the validator look for the
        /// method marked SelfValidation.
        /// </summary>
        [HasSelfValidation]
        private class FailingReportSettings : ReportSystemSettings
        {
            [SelfValidation]
            private void Fail(ValidationResults results)
            {
                results.AddResult(new ValidationResult("report settings fail", this, "Report", null, null));
            }
        }

        /// <summary>
        /// The same for finish-run settings, with its own message and key so that its result can be
        /// told apart from the report one.
        /// </summary>
        [HasSelfValidation]
        private class FailingFinishRunSettings : FinishRunSystemSettings
        {
            [SelfValidation]
            private void Fail(ValidationResults results)
            {
                results.AddResult(new ValidationResult("finish-run settings fail", this, "FinishRun", null, null));
            }
        }

        [Fact]
        public void SettingsReportMissingFoldersAndGatherTheirParts()
        {
            // The temp folder stands for a folder that exists, and a new GUID below it for one
            // that does not. With LIMS import off, only the missing report-profile path is
            // expected, even though the LIMS worklist path is missing too.
            string existing = Path.GetTempPath();
            string missing = Path.Combine(existing, Guid.NewGuid().ToString());
            var local = new LocalSettings { ReportFolder = existing, PathForReportProfiles = missing, PathForLimsWorklist = missing, ImportLimsWorklists = false };
            Assert.Equal(new[] { "PathForReportProfiles" }, local.Validate().Select(r => r.Key));
            local.PathForReportProfiles = existing;
            Assert.Empty(Errors(local));

            // Every part is filled with default settings, and together they pass.
            var system = new SystemSettings
            {
                WorklistSystemSettings = new WorklistSystemSettings(), UserManagementSystemSettings = new UserManagementSystemSettings(),
                CalibrationSystemSettings = new CalibrationSystemSettings(), AnalysisSystemSettings = new AnalysisSystemSettings(),
                ExperimentSystemSettings = new ExperimentSystemSettings(), ReportSystemSettings = new ReportSystemSettings(),
                FinishRunSystemSettings = new FinishRunSystemSettings(),
            };
            Assert.Empty(Errors(system));
            // Replacing one part with a failing subclass shows up in the result of the parent.
            // With both replaced, the report message comes before the finish-run message.
            system.ReportSystemSettings = new FailingReportSettings();
            Assert.Equal(new[] { "report settings fail" }, Errors(system));
            system.FinishRunSystemSettings = new FailingFinishRunSettings();
            Assert.Equal(new[] { "report settings fail", "finish-run settings fail" }, Errors(system));
        }
    }
}
