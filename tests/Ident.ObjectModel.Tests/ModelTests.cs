/*
 * Tests the copying and change-notification behaviour of the experiment object model and the
 * dependent switches in the settings classes. A shared builder makes a small experiment with one
 * assay, sample, target and tube, and the tests copy it, change the copy and check the original.
 * Other tests check that setters raise PropertyChanged only on a real change. They also check that
 * turning a parent switch off also turns off the switches that depend on it.
 */
using System.Collections.Generic;
using System.Linq;
using Ident.ObjectModel.ApplicationSettings;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Xunit;

namespace Ident.ObjectModel.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Builds one of each level: experiment, assay, sample, target, tube and curve colour.
        /// Experiment, assay and tube have non-zero ids (3, 7 and 9) so that the clone tests can
        /// tell whether ids were kept or reset. It is internal so that other test classes can reuse
        /// it.
        /// </summary>
        internal static Experiment NewExperiment()
        {
            var target = new Target { TargetProfileName = "HIV" };
            target.TubePositions.Add(1);
            var sample = new Sample { SampleId = "S1", CurveVisualization = new CurveVisualization { Color = new RgbColor(10, 20, 30) } };
            sample.Targets.Add(target);
            var assay = new Assay { ProfileName = "Assay A", Id = 7 };
            assay.Samples.Add(sample);
            var experiment = new Experiment { Name = "Run 1", Id = 3 };
            experiment.Assays.Add(assay);
            experiment.Tubes.Add(new Tube { Position = 1, Id = 9 });
            return experiment;
        }

        /// <summary>
        /// Changes the copy at every level: a string, a nested list, a colour channel, a tube and
        /// the root name. Each original value must stay the same, so collections and child objects
        /// must not be shared with the copy.
        /// </summary>
        [Fact]
        public void DeepCloneCopiesTheWholeGraphWithoutSubscribers()
        {
            var original = NewExperiment();
            var raised = new List<string>();
            // Records every change on the original. The list must stay empty, so changing the copy
            // must not reach handlers that were subscribed to the original.
            original.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            var copy = original.DeepClone();
            var copiedSample = copy.Assays[0].Samples[0];
            copiedSample.SampleId = "changed";
            copiedSample.Targets[0].TubePositions.Add(2);
            copiedSample.CurveVisualization.Color.Red = 99;
            copy.Tubes[0].Position = 5;
            copy.Name = "Run 2";

            var sample = original.Assays[0].Samples[0];
            Assert.Equal("S1", sample.SampleId);
            Assert.Equal(new[] { 1 }, sample.Targets[0].TubePositions);
            Assert.Equal(10, sample.CurveVisualization.Color.Red);
            Assert.Equal(1, original.Tubes[0].Position);
            Assert.Equal("Run 1", original.Name);
            Assert.Empty(raised);
            // A plain deep clone keeps the persistence ids. This is the opposite of the test
            // below.
            Assert.Equal(3, copy.Id);
            Assert.Equal(7, copy.Assays[0].Id);
        }

        [Fact]
        public void DeepCloneWithoutPersistenceInformationResetsIds()
        {
            // Ids at the root, in the assays and in the tubes go back to 0, while data such as
            // ProfileName is still copied.
            var copy = NewExperiment().DeepCloneWithoutPersistenceInformation();

            Assert.Equal(0, copy.Id);
            Assert.Equal(0, copy.Assays[0].Id);
            Assert.Equal(0, copy.Tubes[0].Id);
            Assert.Equal("Assay A", copy.Assays[0].ProfileName);
        }

        [Fact]
        public void RgbColorAndCurveVisualizationCopy()
        {
            var visualization = new CurveVisualization { Color = new RgbColor(1, 2, 3) };

            var copy = visualization.DeepClone();
            var color = new RgbColor(4, 5, 6).DeepClone();

            // The copy must get its own RgbColor instance, not only the same channel values.
            Assert.NotSame(visualization.Color, copy.Color);
            Assert.Equal(new byte[] { 1, 2, 3 }, new[] { copy.Color.Red, copy.Color.Green, copy.Color.Blue });
            Assert.Equal(new byte[] { 4, 5, 6 }, new[] { color.Red, color.Green, color.Blue });
        }

        [Fact]
        public void SetterRaisesPropertyChangedOnceAndOnlyOnChange()
        {
            var sample = new Sample();
            var raised = new List<string>();
            sample.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            // Sets the same value twice. Only the first assignment changes the value, so exactly
            // one notification is expected.
            sample.SampleId = "S1";
            sample.SampleId = "S1";

            Assert.Equal(new[] { "SampleId" }, raised);
        }

        [Fact]
        public void SwitchingAParentOffClearsItsDependentSwitches()
        {
            var local = new LocalSettings { ImportQIAsymphonySP = true, EnableImportForUnclearSamplesIds = true };
            local.ImportQIAsymphonySP = false;
            Assert.False(local.EnableImportForUnclearSamplesIds);

            local = new LocalSettings { ImportQIAsymphonyWorklists = true, AutoImportQIAsymphonyWorklists = true, IgnoreErrorForMissingAssayProfile = true };
            local.ImportQIAsymphonyWorklists = false;
            Assert.False(local.AutoImportQIAsymphonyWorklists);
            Assert.False(local.IgnoreErrorForMissingAssayProfile);

            var finishRun = new FinishRunSystemSettings { UserMustReleaseRun = true, UserMustSignReleaseOfRun = true };
            finishRun.UserMustReleaseRun = false;
            Assert.False(finishRun.UserMustSignReleaseOfRun);
        }
    }
}
