/*
 * Checks the texts the object model produces: enum translations, short names for acquisition keys,
 * and the printed form of versions and keys. It also covers audit-trail entries and their rebuild
 * through a type converter, auto-import errors, and a settings-validation message. TubeMessage is
 * one shared message with the argument 3, whose default-language text several tests compare
 * against. CyclingEntry is a builder that LookupTests also uses.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Linq;
using Ident.ObjectModel.ApplicationErrorMessages;
using Ident.ObjectModel.ApplicationSettings;
using Ident.ObjectModel.AuditTrail;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Plugin;
using Ident.ObjectModel.Profiles.Assay.Run;
using Ident.ObjectModel.Resources;
using Ralsatra.ApplicationFramework.Foundation.Security;
using Ralsatra.ApplicationFramework.Internationalization;
using Xunit;

namespace Ident.ObjectModel.Tests
{
    public class MessageTests
    {
        /// <summary>
        /// Its default-language text is "Tube position 3 is used more than once.", with the
        /// argument filled in.
        /// </summary>
        private static readonly RalsatraMessage TubeMessage = new RalsatraMessage(ErrorMessages.MessageKeys.Validation_Experiment_TubePositionsNotUnique, 3);

        [Fact]
        public void EnumsTranslateToTheirNamesAndAcronyms()
        {
            // Translate gives both a full Translation and an AcronymTranslation for an enum value.
            Assert.Equal("Positive control", new EnumTranslator<ControlType>().Translate(ControlType.PositiveControl).Translation.ToStringUI());
            Assert.Equal("NTC", new EnumTranslator<RexControlType>().Translate(RexControlType.NonTemplateControl).AcronymTranslation.ToStringUI());
            // A control sample maps to the acronym of its control type, a test sample to the name
            // of its sample type.
            Assert.Equal("QS", new Sample { SampleType = SampleType.Control, ControlType = ControlType.QuantificationStandard }.MapSampleOrControlTypeToString());
            Assert.Equal("Test", new Sample { SampleType = SampleType.Test }.MapSampleOrControlTypeToString());
        }

        /// <summary>
        /// Each string array becomes one cycling step, numbered from 1 by its place in the array,
        /// and every key gets the same entry index. For example, (1, ["Green","Yellow"], ["Green"])
        /// gives Green and Yellow at step 1 and Green at step 2.
        /// </summary>
        internal static CyclingRunProfileEntry CyclingEntry(int index, params string[][] channelsPerStep)
        {
            var entry = new CyclingRunProfileEntry();
            for (int step = 0; step < channelsPerStep.Length; step++)
            {
                var cyclingStep = new CyclingStep();
                foreach (string channel in channelsPerStep[step])
                    cyclingStep.AcquisitionSetupKeys.Add(new AcquisitionSetupKey { ChannelSetupName = channel, RunProfileEntryIndex = index, CyclingStepNumber = step + 1 });
                entry.CyclingSteps.Add(cyclingStep);
            }
            return entry;
        }

        [Fact]
        public void ShortAcquisitionNamesShowOnlyWhatTellsKeysApart()
        {
            var single = new RunProfile();
            single.RunProfileEntries.Add(CyclingEntry(1, new[] { "Green" }));
            single.FillShortAcquisitionNames();
            // With one key in the profile, the channel name alone tells it apart.
            Assert.Equal("Green", RunProfile.LocalizedString(single.AllAcquisitionSetupKeys().Single()).ToStringUI());

            var repeated = new RunProfile();
            // Two entries with two Green steps each: only entry index and step number together
            // make the names unique, so both appear.
            repeated.RunProfileEntries.Add(CyclingEntry(1, new[] { "Green" }, new[] { "Green" }));
            repeated.RunProfileEntries.Add(CyclingEntry(2, new[] { "Green" }, new[] { "Green" }));
            repeated.FillShortAcquisitionNames();
            Assert.Equal(
                new[] { "Green Cycling 1 Step 1", "Green Cycling 1 Step 2", "Green Cycling 2 Step 1", "Green Cycling 2 Step 2" },
                repeated.AllAcquisitionSetupKeys().Select(key => RunProfile.LocalizedString(key).ToStringUI()));
        }

        [Fact]
        public void KeysAndVersionsPrintTheirParts()
        {
            var version = RalsatraVersion.Parse("1.2.3.4");
            var mode = new ApplicationMode("UDT");

            // ToString prints three parts and drops the revision 4.
            Assert.Equal("1.2.3", version.ToString());
            Assert.Equal("Assay A 1.2.3 (UDT)", new AssayProfileKey("Assay A", version, mode).ToString());
            // Unlike the assay key, the plugin key prints its mode without parentheses.
            Assert.Equal("Plugin 1.2.3 UDT", new PluginKey { Name = "Plugin", Version = version, ApplicationMode = mode }.ToString());
        }

        [Fact]
        public void AuditTrailEntriesKeepTheMessage()
        {
            var time = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            var id = Guid.NewGuid();
            var experiment = new Experiment { Id = 12, Name = "Run 1" };
            // The six overloads take either the message object or its id with pre-rendered texts.
            // The experiment is given as id and name, as an Experiment object, or left out, and a
            // signature flag is optional.
            var entries = new[]
            {
                new AuditTrailMessage(time, id, AuditTrailContext.Experiment, "user", TubeMessage, 12, "Run 1"),
                new AuditTrailMessage(time, id, AuditTrailContext.Experiment, "user", TubeMessage, 12, "Run 1", true),
                new AuditTrailMessage(time, id, AuditTrailContext.Experiment, "user", TubeMessage, experiment),
                new AuditTrailMessage(time, id, AuditTrailContext.Experiment, "user", TubeMessage, true),
                new AuditTrailMessage(time, id, AuditTrailContext.Experiment, "user", TubeMessage.MessageId.Id, TubeMessage.ToString(CultureInfo.InvariantCulture), TubeMessage.ToStringUI(), 12, "Run 1"),
                new AuditTrailMessage(time, id, AuditTrailContext.Experiment, "user", TubeMessage.MessageId.Id, TubeMessage.ToString(CultureInfo.InvariantCulture), TubeMessage.ToStringUI(), 12, "Run 1", true),
            };

            foreach (var entry in entries)
            {
                // Every overload ends up with the same id, the invariant-culture text in the
                // default-language field, and the current-culture text in the system-language
                // field.
                Assert.Equal(ErrorMessages.MessageKeys.Validation_Experiment_TubePositionsNotUnique.Id, entry.MessageId);
                Assert.Equal("Tube position 3 is used more than once.", entry.MessageInDefaultLanguage);
                Assert.Equal(TubeMessage.ToString(CultureInfo.CurrentCulture), entry.MessageInSystemLanguage);
                Assert.Equal(id, entry.AuditTrailApplicationID.ApplicationId);
            }
            // The Experiment overload copies the experiment's Id and Name.
            Assert.Equal(12, entries[2].ExperimentId);
            Assert.Equal("Run 1", entries[2].ExperimentName);
        }

        [Fact]
        public void AuditTrailConverterRebuildsTheEntry()
        {
            var entry = new AuditTrailMessage(DateTime.UtcNow, Guid.NewGuid(), AuditTrailContext.User, "user", TubeMessage, 12, "Run 1", true);

            // The converter describes the entry as a constructor call; Invoke runs that call and
            // builds a new entry.
            var descriptor = (InstanceDescriptor)TypeDescriptor.GetConverter(entry).ConvertTo(entry, typeof(InstanceDescriptor));
            var rebuilt = (AuditTrailMessage)descriptor.Invoke();

            // LogMessage, the message object, is not rebuilt and comes back null; every stored
            // value, the signature flag included, matches the source.
            Assert.Null(rebuilt.LogMessage);
            Assert.Equal(
                new object[] { entry.LogTime, entry.AuditTrailApplicationID.ApplicationId, entry.Context, entry.UserId, entry.MessageId, entry.MessageInDefaultLanguage, entry.MessageInSystemLanguage, entry.ExperimentId, entry.ExperimentName, entry.SignatureRelated },
                new object[] { rebuilt.LogTime, rebuilt.AuditTrailApplicationID.ApplicationId, rebuilt.Context, rebuilt.UserId, rebuilt.MessageId, rebuilt.MessageInDefaultLanguage, rebuilt.MessageInSystemLanguage, rebuilt.ExperimentId, rebuilt.ExperimentName, rebuilt.SignatureRelated });
        }

        [Fact]
        public void AutoImportErrorKeepsTextAndId()
        {
            // The error keeps the rendered text and the message id; an empty Guid raises no error
            // here.
            var error = new QIAsymphonyAutoImportError(TubeMessage, DateTime.Now, "file.xml", Guid.Empty);

            Assert.Equal("Tube position 3 is used more than once.", error.ErrorMessage);
            Assert.Equal(TubeMessage.MessageId.Id, error.ErrorMessageId);
        }

        [Fact]
        public void AMessageKeyArgumentRendersAsItsText()
        {
            // A folder path that does not exist makes validation report a result keyed
            // ReportFolder.
            var settings = new LocalSettings { ReportFolder = "/no/such/folder" };

            var result = settings.Validate().Single(r => r.Key == "ReportFolder");

            // The message argument is a message key, and the text shows its display name "Report
            // folder" rather than the key itself.
            Assert.Equal("The folder for \"Report folder\" does not exist.", result.Message);
        }
    }
}
