/*
 * Checks the helpers that map tube positions to samples, tubes, targets and assays, on both an
 * experiment and a worklist. It also covers sample tube-position maths, value equality of the
 * profile keys, version parsing and ordering, run-profile key lookup and naming flags, and expiry
 * dates kept as ticks. NewTarget and NewAcquisition build the small fixtures that the experiment
 * test wires together. The worklist and assay-profile tests start from builders in
 * ValidationTests, and the run-profile test reuses MessageTests.CyclingEntry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Experiments.Order;
using Ident.ObjectModel.Experiments.RunResult;
using Ident.ObjectModel.Instrument;
using Ident.ObjectModel.Plugin;
using Ident.ObjectModel.Profiles.Assay;
using Ident.ObjectModel.Profiles.Assay.Run;
using Ident.ObjectModel.Worklists;
using Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.FourthLevel;
using Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.ThirdLevel;
using Ralsatra.ApplicationFramework.Foundation.Security;
using Xunit;

namespace Ident.ObjectModel.Tests
{
    public class LookupTests
    {
        /// <summary>
        /// One shared mode value; some tests pair it with a separately built ApplicationMode("UDT")
        /// to show that keys compare modes by value, not by reference.
        /// </summary>
        private static readonly ApplicationMode Udt = new ApplicationMode("UDT");

        /// <summary>
        /// Adds the positions in the given order; called with none, it gives a target that sits in
        /// no tube, which the lookups must skip.
        /// </summary>
        private static Target NewTarget(string name, params int[] positions)
        {
            var target = new Target { TargetProfileName = name };
            foreach (int position in positions)
                target.TubePositions.Add(position);
            return target;
        }

        /// <summary>
        /// The key carries only the channel name; the data values are appended in order to the
        /// curve, which is what the per-channel lookup returns.
        /// </summary>
        private static Acquisition NewAcquisition(string channel, params double[] data)
        {
            var acquisition = new Acquisition { AcquisitionSetupKey = new AcquisitionSetupKey { ChannelSetupName = channel }, RawData = new RawData { Curve = new Curve() } };
            foreach (double value in data)
                acquisition.RawData.Curve.Data.Add(value);
            return acquisition;
        }

        [Fact]
        public void ExperimentFindsSamplesTubesTargetsAndAssaysByPosition()
        {
            var sampleA = new Sample { SampleId = "A" };
            sampleA.Targets.Add(NewTarget("HIV", 1, 2));
            sampleA.Targets.Add(NewTarget("IC", 1, 2));
            sampleA.Targets.Add(NewTarget("Unplaced"));
            var sampleB = new Sample { SampleId = "B" };
            sampleB.Targets.Add(NewTarget("HIV", 3));
            var assay1 = new Assay { ProfileName = "1" };
            assay1.Samples.Add(sampleA);
            var assay2 = new Assay { ProfileName = "2" };
            assay2.Samples.Add(sampleB);
            var experiment = new Experiment();
            experiment.Assays.Add(assay1);
            experiment.Assays.Add(assay2);
            // Tubes are added for positions 1 to 3 in order, so Tubes[i] holds position i + 1.
            foreach (int position in new[] { 1, 2, 3 })
                experiment.Tubes.Add(new Tube { Position = position });
            experiment.Tubes[0].Acquisitions.Add(NewAcquisition("Green", 1, 2));
            experiment.Tubes[2].Acquisitions.Add(NewAcquisition("Green", 3));
            experiment.Tubes[2].Acquisitions.Add(NewAcquisition("Yellow", 4));

            Assert.Same(sampleB, experiment.GetSampleByTubePosition(3));
            Assert.Same(experiment.Tubes[1], experiment.GetTubeByTubePosition(2));
            // Both of sample A's targets at position 2 come back in the sample's order; the
            // unplaced target is left out.
            Assert.Equal(new[] { "HIV", "IC" }, experiment.GetTargetsByTubePosition(2).Select(t => t.TargetProfileName));
            Assert.Same(assay2, experiment.GetAssayByTubePosition(3));
            // Position 4 belongs to nothing: the single-object lookups give null, and the target
            // lookup gives an empty sequence rather than null.
            Assert.Null(experiment.GetSampleByTubePosition(4));
            Assert.Null(experiment.GetTubeByTubePosition(4));
            Assert.Empty(experiment.GetTargetsByTubePosition(4));
            Assert.Null(experiment.GetAssayByTubePosition(4));
            // Assay 1's only sample uses positions 1 and 2, so exactly those tubes come back.
            Assert.Equal(new[] { 1, 2 }, experiment.GetTubesByAssay(assay1).Select(t => t.Position));
            // One list per tube that has a Green acquisition, in tube order: [1, 2] from position
            // 1 and [3] from position 3. The tube at position 2 adds no list at all.
            Assert.Equal(new[] { new List<double> { 1, 2 }, new List<double> { 3 } }, experiment.GetAllAcquisitionsPerChannelName("Green"));
            // Channel names match regardless of case, so YELLOW finds the Yellow acquisition; an
            // unknown channel gives null.
            Assert.Same(experiment.Tubes[2].Acquisitions[1], experiment.Tubes[2].GetAcquisitionBySetupKey(new AcquisitionSetupKey { ChannelSetupName = "YELLOW" }));
            Assert.Null(experiment.Tubes[2].GetAcquisitionBySetupKey(new AcquisitionSetupKey { ChannelSetupName = "Red" }));
        }

        [Fact]
        public void WorklistFindsSamplesTubesTargetsAndAssaysByPosition()
        {
            // The shared valid worklist has a single HIV target at tube 1 and nothing at tube 2,
            // which the asserts below rely on.
            var worklist = ValidationTests.ValidWorklist();

            Assert.Same(worklist.WorklistAssays[0].WorklistSamples[0], worklist.GetSampleByTubePosition(1));
            Assert.Same(worklist.WorklistTubes[0], worklist.GetTubeByTubePosition(1));
            Assert.Equal("HIV", worklist.GetTargetsByTubePosition(1).Single().TargetProfileName);
            Assert.Same(worklist.WorklistAssays[0], worklist.GetAssayByTubePosition(1));
            Assert.Null(worklist.GetSampleByTubePosition(2));
            Assert.Null(worklist.GetTubeByTubePosition(2));
            Assert.Empty(worklist.GetTargetsByTubePosition(2));
            Assert.Null(worklist.GetAssayByTubePosition(2));
        }

        [Fact]
        public void SampleTubeMaths()
        {
            var sample = new Sample();
            sample.Targets.Add(NewTarget("HIV", 14, 13));
            sample.Targets.Add(NewTarget("IC", 14));
            var profile = new SampleProfile { NumberOfTubes = 4 };
            profile.TargetProfileKeys.Add(new TargetProfileKey { TargetProfileName = "HIV", RelativeTubePosition = 1 });
            var worklistSample = new WorklistSample();
            var worklistTarget = new WorklistTarget();
            worklistTarget.TubePositions.Add(3);
            worklistTarget.TubePositions.Add(3);
            worklistSample.WorklistTargets.Add(worklistTarget);

            // Positions come back once each, in first-seen order: 14 then 13, with IC's repeated
            // 14 dropped. The worklist sample's doubled 3 likewise collapses to one entry.
            Assert.Equal(new[] { 14, 13 }, sample.GetTubePositionsOfSample());
            Assert.Equal(new[] { 3 }, worklistSample.GetTubePositionsOfSample());
            // The profile gives the sample four tubes. With 13 and 14 in use, the test expects 15
            // and 16 as the free ones, and sorts them so that return order plays no part in the
            // check.
            Assert.Equal(new[] { 15, 16 }, sample.GetEmptyTubePositionsOfSample(profile).OrderBy(p => p));
            Assert.True(sample.ContainsAtLeastOneTubePositionOf(new[] { 1, 13 }));
            Assert.False(sample.ContainsAtLeastOneTubePositionOf(new[] { 1, 2 }));
            Assert.Same(sample.Targets[1], sample.GetTargetByTargetProfileName("IC"));
            Assert.Null(sample.GetTargetByTargetProfileName("HBV"));
        }

        [Fact]
        public void VersionsParseAndCompare()
        {
            // A three-part string leaves Revision at 0; a fourth part fills it.
            var version = RalsatraVersion.Parse("1.2.3");
            Assert.Equal(new[] { 1, 2, 3, 0 }, new[] { version.MajorVersion, version.MinorVersion, version.MaintenanceVersion, version.Revision });
            Assert.Equal(7, RalsatraVersion.Parse("1.2.3.7").Revision);
            // Each rejected input throws ArgumentException: null, blank, non-numeric, too few or
            // too many parts, a non-numeric or empty part, and a part beyond the range of int.
            foreach (string invalid in new[] { null, " ", "abc", "1.2", "1.2.3.4.5", "1.x.3", "1..3", "1.2.99999999999" })
                Assert.Throws<ArgumentException>(() => RalsatraVersion.Parse(invalid));

            // Differs from version only in Revision (9 against 0), yet equality, hash and ordering
            // all treat the two as the same.
            var same = RalsatraVersion.Parse("1.2.3.9");
            Assert.True(version == same && version.Equals(same) && version.Equals((object)same) && version.GetHashCode() == same.GetHashCode());
            Assert.False(version != same || version < same || version > same);
            Assert.True(version <= same && version >= same);
            // Raising any one of major, minor or maintenance makes a version greater, whatever the
            // lower parts are; 2.0.0 is still above 1.2.3.
            foreach (string higher in new[] { "2.0.0", "1.3.0", "1.2.4" })
            {
                var other = RalsatraVersion.Parse(higher);
                Assert.True(version < other && version <= other && other > version && other >= version && version != other);
                Assert.False(other < version || version > other || version.Equals(other));
            }
            // Comparing with null or with a string gives false instead of throwing.
            Assert.False(version == null || version.Equals(null) || version.Equals("1.2.3"));
        }

        [Fact]
        public void KeysCompareAndHashByValue()
        {
            // The second key uses its own ApplicationMode object, so equality and hash compare
            // name, version and mode by value. Changing only the version, or only the mode, breaks
            // equality.
            var key = new AssayProfileKey("Assay A", RalsatraVersion.Parse("1.0.0"), Udt);
            var same = new AssayProfileKey("Assay A", RalsatraVersion.Parse("1.0.0"), new ApplicationMode("UDT"));
            Assert.True(key == same && key.Equals((object)same) && key.GetHashCode() == same.GetHashCode());
            Assert.True(key != new AssayProfileKey("Assay A", RalsatraVersion.Parse("1.0.1"), Udt));
            Assert.True(key != new AssayProfileKey("Assay A", RalsatraVersion.Parse("1.0.0"), new ApplicationMode("Closed")));

            // TargetProfileKey equality covers the relative tube position: moving it from 1 to 2
            // is enough to make the keys differ.
            var targetKey = new TargetProfileKey { TargetProfileName = "HIV", RelativeTubePosition = 1, GivenConcentration = 5 };
            var sameTargetKey = new TargetProfileKey { TargetProfileName = "HIV", RelativeTubePosition = 1, GivenConcentration = 5 };
            Assert.True(targetKey == sameTargetKey && targetKey.Equals((object)sameTargetKey) && targetKey.GetHashCode() == sameTargetKey.GetHashCode());
            Assert.True(targetKey != new TargetProfileKey { TargetProfileName = "HIV", RelativeTubePosition = 2, GivenConcentration = 5 });

            // Channel names compare and hash without regard to case, so Green equals GREEN, while
            // a different cycling step number makes the keys differ.
            var setupKey = new AcquisitionSetupKey { ChannelSetupName = "Green", CyclingStepNumber = 2, RunProfileEntryIndex = 1 };
            var sameSetupKey = new AcquisitionSetupKey { ChannelSetupName = "GREEN", CyclingStepNumber = 2, RunProfileEntryIndex = 1 };
            Assert.True(setupKey == sameSetupKey && setupKey.Equals((object)sameSetupKey) && setupKey.GetHashCode() == sameSetupKey.GetHashCode());
            Assert.True(setupKey != new AcquisitionSetupKey { ChannelSetupName = "Green", CyclingStepNumber = 3, RunProfileEntryIndex = 1 });

            // Rotor types compare and hash by Name alone; tube count and RotorTypeId are ignored.
            Assert.True(new RotorType { Name = "72", NumberOfTubes = 72 } == new RotorType { Name = "72" });
            Assert.Equal(new RotorType { Name = "72" }.GetHashCode(), new RotorType { Name = "72", RotorTypeId = 4 }.GetHashCode());
            Assert.True(new RotorType { Name = "72" } != new RotorType { Name = "36" });

            // PublicToken takes no part in plugin-key equality or hash; name, version and mode do.
            var pluginKey = new PluginKey { Name = "Plugin", Version = RalsatraVersion.Parse("1.0.0"), ApplicationMode = Udt };
            var samePluginKey = new PluginKey { Name = "Plugin", Version = RalsatraVersion.Parse("1.0.0"), ApplicationMode = Udt, PublicToken = "token" };
            Assert.True(pluginKey == samePluginKey && pluginKey.Equals(samePluginKey) && pluginKey.GetHashCode() == samePluginKey.GetHashCode());
            Assert.True(pluginKey != new PluginKey { Name = "Other", Version = RalsatraVersion.Parse("1.0.0"), ApplicationMode = Udt });
            // Equals gives false for null and for an object of another type, such as the key's own
            // hash code.
            Assert.False(pluginKey.Equals(null) || pluginKey.Equals(pluginKey.GetHashCode()));
            // Swapping the name and mode texts still gives a different key.
            Assert.True(pluginKey != new PluginKey { Name = "UDT", Version = RalsatraVersion.Parse("1.0.0"), ApplicationMode = new ApplicationMode("Plugin") });
        }

        [Fact]
        public void AssayProfileKeyPropertiesBuildAndCopyTheKey()
        {
            // Setting AssayProfileKey on each of the three types spreads it into separate name,
            // version and mode properties, and reading it back yields a key equal to the one set.
            var key = new AssayProfileKey("Assay A", RalsatraVersion.Parse("1.2.3"), Udt);
            var assay = new Assay { AssayProfileKey = key };
            var worklistAssay = new WorklistAssay { AssayProfileKey = key };
            var profile = new AssayProfile { AssayProfileKey = key };

            Assert.Equal(new object[] { "Assay A", key.AssayProfileVersion, Udt }, new object[] { assay.ProfileName, assay.ProfileVersion, assay.ApplicationMode });
            Assert.Equal(new object[] { "Assay A", key.AssayProfileVersion, Udt }, new object[] { worklistAssay.AssayProfileName, worklistAssay.AssayProfileVersion, worklistAssay.ApplicationMode });
            Assert.Equal(new object[] { "Assay A", key.AssayProfileVersion, Udt }, new object[] { profile.Name, profile.Version, profile.ApplicationMode });
            Assert.True(assay.AssayProfileKey == key && worklistAssay.AssayProfileKey == key && profile.AssayProfileKey == key);
            // Clearing the key on an assay keeps the name that was already there.
            assay.AssayProfileKey = null;
            Assert.Equal("Assay A", assay.ProfileName);
        }

        [Fact]
        public void AssayProfileFindsItsSampleAndTargetProfiles()
        {
            // The valid profile has a Serum sample profile and HIV as its first target. The test
            // makes HIV quantitative and adds IC and HBV, so that two targets share a type.
            var profile = ValidationTests.ValidAssayProfile();
            profile.TargetProfiles[0].TargetType = TargetType.Quantitative;
            profile.TargetProfiles.Add(new TargetProfile { Name = "IC", TargetType = TargetType.InternalControl });
            profile.TargetProfiles.Add(new TargetProfile { Name = "HBV", TargetType = TargetType.Quantitative });

            Assert.Same(profile.SampleProfiles[0], profile.GetSampleProfileByName("Serum"));
            Assert.Null(profile.GetSampleProfileByName("Plasma"));
            Assert.Same(profile.TargetProfiles[1], profile.GetTargetProfileByName("IC"));
            Assert.Null(profile.GetTargetProfileByName("HCV"));
            // The single lookup returns the first target of that type in list order (HIV, not
            // HBV); the list lookup returns all of them in order, or an empty sequence.
            Assert.Same(profile.TargetProfiles[0], profile.GetTargetProfileByTargetType(TargetType.Quantitative));
            Assert.Null(profile.GetTargetProfileByTargetType(TargetType.Qualitative));
            Assert.Equal(new[] { "HIV", "HBV" }, profile.GetAllTargetProfileByTargetType(TargetType.Quantitative).Select(t => t.Name));
            Assert.Empty(profile.GetAllTargetProfileByTargetType(TargetType.Qualitative));
        }

        [Fact]
        public void RunProfileKeysAreFoundAndNamed()
        {
            // The hold entry adds no keys. The cycling entry (index 1) has Green and Yellow in
            // step 1 and Green in step 2. The melt entry (index 2) has one Green key with step
            // number 0. Keys come out in entry order, then step order.
            var runProfile = new RunProfile();
            runProfile.RunProfileEntries.Add(new HoldRunProfileEntry());
            runProfile.RunProfileEntries.Add(MessageTests.CyclingEntry(1, new[] { "Green", "Yellow" }, new[] { "Green" }));
            var melt = new MeltRunProfileEntry();
            melt.AcquisitionSetupKeys.Add(new AcquisitionSetupKey { ChannelSetupName = "Green", RunProfileEntryIndex = 2, RunProfileEntryType = RunProfileEntryType.Melt });
            runProfile.RunProfileEntries.Add(melt);

            var keys = runProfile.AllAcquisitionSetupKeys().ToList();
            Assert.Equal(new[] { "Green 1", "Yellow 1", "Green 2", "Green 0" }, keys.Select(k => k.ChannelSetupName + " " + k.CyclingStepNumber));
            // The channel name matches regardless of case, and the melt key is found with -1 as
            // the middle argument. Since 2 with entry 1 finds nothing although a Green step-2 key
            // exists there, that argument is not matched against CyclingStepNumber.
            Assert.Same(keys[2], runProfile.AcquisitionSetupKeyByChannelNameAndIndex("green", 3, 1));
            Assert.Null(runProfile.AcquisitionSetupKeyByChannelNameAndIndex("Green", 2, 1));
            Assert.Same(keys[3], runProfile.AcquisitionSetupKeyByChannelNameAndIndex("Green", -1, 2));
            Assert.Null(runProfile.AcquisitionSetupKeyByChannelNameAndIndex("Red", -1, 2));

            // Expected flags per key, in order: the two cycling Green keys need their step number,
            // Yellow and the melt Green key need the entry type, and none needs the entry index.
            runProfile.FillShortAcquisitionNames();
            Assert.Equal(
                new[] { "False False True", "False True False", "False False True", "False True False" },
                keys.Select(k => k.RunProfileEntryIndexNeeded + " " + k.RunProfileEntryTypeNeeded + " " + k.CyclingStepNumberNeeded));
        }

        [Fact]
        public void KitExpiryIsKeptAsTicks()
        {
            var date = new DateTime(2027, 5, 6, 7, 8, 9);
            var kit = new Kit { ExpiryDate = date };
            var loadedKit = new SamplePrepLoadedKit { ExpiryDate = date };
            var kitInformation = new QIAsymphonyKitInformation { ExpirationDate = date };

            // Each of the three types keeps the expiry as a TimeSpan with the date's tick count,
            // time of day included, and gives back the same DateTime; a null date leaves
            // ExpiryTimeSpan null.
            Assert.Equal(date.Ticks, kit.ExpiryTimeSpan.Value.Ticks);
            Assert.Equal(date.Ticks, loadedKit.ExpiryTimeSpan.Value.Ticks);
            Assert.Equal(date.Ticks, kitInformation.ExpiryTimeSpan.Value.Ticks);
            Assert.Equal(new DateTime?[] { date, date, date }, new[] { kit.ExpiryDate, loadedKit.ExpiryDate, kitInformation.ExpirationDate });
            kit.ExpiryDate = null;
            Assert.Null(kit.ExpiryTimeSpan);
        }
    }
}
