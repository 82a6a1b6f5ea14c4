/*
 * Checks that worklist and plate-track XML files deserialize into the import object model, and
 * that the sample-preparation batch and loaded-kit types copy into their experiment counterparts.
 * Every XML test goes through Read, which deserializes a constant document with XmlSerializer. The
 * test then compares the mapped properties in bulk and finally feeds in a broken variant of the
 * document to show how reading fails. The copy test builds its source objects in memory, so no
 * file is involved there.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments.QIAsymphony.ThirdLevel;
using Ident.ObjectModel.QIAsymphonySPImport;
using Ident.ObjectModel.QIAsymphonySPImport.ThirdLevel;
using Ident.ObjectModel.Worklists.WorklistImportExport.LIMS.Import;
using Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.FourthLevel;
using Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.ThirdLevel;
using Xunit;

namespace Ident.ObjectModel.Tests
{
    public class ImportTests
    {
        /// <summary>
        /// Some element names differ from the property names they fill: KitProductCode becomes
        /// MaterialCode and IndexOfFirstTube becomes FirstTubeIndex. The second assay leaves out
        /// login mode, kit and version, so the test can see what missing nodes turn into.
        /// </summary>
        private const string LimsWorklist = @"<WorkList>
  <WorkListOrder><OrderID>O-17</OrderID><RotorType>72</RotorType><ReactionVolume>25</ReactionVolume></WorkListOrder>
  <Assays>
    <Assay>
      <AssayProfileName>HIV</AssayProfileName><LoginMode>UDT</LoginMode>
      <KitProductCode>4711</KitProductCode><KitLotNumber>L-1</KitLotNumber><KitLotExpiryDate>2027-01-31</KitLotExpiryDate>
      <AssayProfileVersion><MajorVersion>1</MajorVersion><MinorVersion>2</MinorVersion><MaintenanceVersion>3</MaintenanceVersion></AssayProfileVersion>
      <Samples>
        <Sample><SampleType>Test</SampleType><SampleID>S1</SampleID><IndexOfFirstTube>1</IndexOfFirstTube><NumberOfCoveredTubes>2</NumberOfCoveredTubes><UpstreamStatus>Valid</UpstreamStatus><Concentration>1.5</Concentration></Sample>
        <Sample><SampleType>Control</SampleType><SampleID>NTC</SampleID><IndexOfFirstTube>3</IndexOfFirstTube><NumberOfCoveredTubes>1</NumberOfCoveredTubes></Sample>
      </Samples>
    </Assay>
    <Assay>
      <AssayProfileName>HBV</AssayProfileName>
      <Samples><Sample><SampleID>S2</SampleID><IndexOfFirstTube>4</IndexOfFirstTube><NumberOfCoveredTubes>1</NumberOfCoveredTubes></Sample></Samples>
    </Assay>
  </Assays>
</WorkList>";

        /// <summary>
        /// The two tracks are listed out of order, output position 12 before 11, so sorting has
        /// work to do. Their element names also differ from the properties: SampleOutputPos maps to
        /// SamplePosition, SamplePosition to SampleInputPosition, and SampleCode to
        /// SampleIdentifier.
        /// </summary>
        private const string PlateTrack = @"<FullPlateTrack>
  <PlateID>P-1</PlateID><Filename>track.xml</Filename>
  <BatchTrack>
    <EluateRackID>E-1</EluateRackID><SampleRackID>R-1</SampleRackID>
    <SampleTrack><SamplePosition>A2</SamplePosition><SampleOutputPos>12</SampleOutputPos><SampleCode>S2</SampleCode><AssaySet>Set</AssaySet><SampleState>valid</SampleState><Message>fine</Message></SampleTrack>
    <SampleTrack><SamplePosition>A1</SamplePosition><SampleOutputPos>11</SampleOutputPos><SampleCode>S1</SampleCode></SampleTrack>
  </BatchTrack>
</FullPlateTrack>";

        /// <summary>
        /// A new serializer is built on each call for the requested type. A root element that does
        /// not match that type makes Deserialize throw InvalidOperationException.
        /// </summary>
        private static T Read<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void LimsWorklistFileIsRead()
        {
            var worklist = Read<LIMSWorklist>(LimsWorklist);

            // Rotor type and reaction volume come back as the strings "72" and "25", not as
            // numbers.
            Assert.Equal(new[] { "O-17", "72", "25" }, new[] { worklist.WorklistOrderNode.OrderID, worklist.WorklistOrderNode.RotorType, worklist.WorklistOrderNode.ReactionVolume });
            var assays = worklist.AssaysNode.AssayNodeList;
            Assert.Equal(new[] { "HIV", "HBV" }, assays.Select(a => a.AssayProfileName));
            var hiv = assays[0];
            Assert.Equal(new[] { "UDT", "4711", "L-1", "2027-01-31" }, new[] { hiv.LoginMode, hiv.MaterialCode, hiv.LotNumber, hiv.LotExpiryDate });
            Assert.Equal(new[] { 1, 2, 3 }, new[] { hiv.AssayProfileVersionNode.MajorVersion, hiv.AssayProfileVersionNode.MinorVersion, hiv.AssayProfileVersionNode.MaintenanceVersion });
            var first = hiv.SamplesNode.SampleNodeList[0];
            // Tube index and tube count are parsed to int, while Concentration stays the text
            // "1.5".
            Assert.Equal(new object[] { "Test", "S1", 1, 2, "Valid", "1.5" }, new object[] { first.SampleType, first.SampleID, first.FirstTubeIndex, first.NumberOfCoveredTubes, first.UpstreamStatus, first.Concentration });
            // Flattening both assays in document order and skipping S1 leaves NTC at tube 3, then
            // S2 at tube 4 from the second assay.
            Assert.Equal(new[] { "NTC:3", "S2:4" }, assays.SelectMany(a => a.SamplesNode.SampleNodeList).Skip(1).Select(s => s.SampleID + ":" + s.FirstTubeIndex));
            // A missing element leaves its node null rather than creating an empty one.
            Assert.Null(assays[1].AssayProfileVersionNode);

            // Text in an int element makes parsing fail; the serializer wraps the FormatException
            // in an InvalidOperationException, so the test checks the inner exception.
            var error = Assert.Throws<InvalidOperationException>(() => Read<LIMSWorklist>(LimsWorklist.Replace("<IndexOfFirstTube>3", "<IndexOfFirstTube>third")));
            Assert.IsType<FormatException>(error.InnerException);
        }

        [Fact]
        public void PlateTrackFileIsReadAndSortedByPosition()
        {
            var file = Read<ResultFile>(PlateTrack);

            Assert.Equal(new[] { "P-1", "track.xml", "E-1", "R-1" }, new[] { file.PlateId, file.FileName, file.BatchTrack.EluateRackId, file.BatchTrack.SampleRackId });
            var tracks = file.BatchTrack.SampleTrack;
            // Named second because S2 comes first in the file but sorts after S1.
            var second = tracks[0];
            Assert.Equal(new[] { "A2", "12", "S2", "Set", "valid", "fine" }, new[] { second.SampleInputPosition, second.SamplePosition, second.SampleIdentifier, second.AssayControlSet, second.SampleState, second.Message });

            // Position is filled from SamplePosition before sorting, and the test expects the
            // order to follow it: 11 (S1) before 12 (S2).
            tracks.ForEach(track => track.Position = track.SamplePosition);
            tracks.Sort();
            Assert.Equal(new[] { "S1", "S2" }, tracks.Select(t => t.SampleIdentifier));
            // A track compares greater than a non-track object and greater than null, so such
            // values would sort ahead of it.
            Assert.True(tracks[0].CompareTo("not a node") > 0 && tracks[0].CompareTo(null) > 0);

            // Renaming only the root element is enough to make reading fail.
            Assert.Throws<InvalidOperationException>(() => Read<ResultFile>(PlateTrack.Replace("FullPlateTrack>", "PlateTrack>")));
            // A plate track without a BatchTrack element reads with BatchTrack left null.
            Assert.Null(Read<ResultFile>("<FullPlateTrack><PlateID>P-2</PlateID></FullPlateTrack>").BatchTrack);
        }

        [Fact]
        public void SamplePreparationBatchIsCopied()
        {
            // One value serves every date field, so each copied date can be checked against it.
            var expiry = new DateTime(2027, 3, 4);
            var batch = new SamplePrepBatch { BatchId = "B-1", SPRunMode = QIAsymphonyRunMode.Integrated, StartBatchTime = expiry, UserNameOrdered = "ann", UserNameStarted = "bob" };
            batch.KitInformation.Add(new QIAsymphonyKitInformation { Name = "Kit", LotNumber = "L-1", IdentNo = "7", Homogeneity = "ok", ExpirationDate = expiry });
            batch.Messages.Add(new QIAsymphonyMessage { MessageId = 42, MessageText = "Door open", CommandName = "Run", Timestamp = expiry });
            var loadedKit = new SamplePrepLoadedKit { KitRef = "K-1", KitBarcode = "123", MaterialNumber = "M-1", LotNumber = "L-2", ProductName = "Prep kit", ExpiryDate = expiry };

            // Both constructors copy the source field by field; the batch copy also carries over
            // its kit-information items and its messages.
            var copy = new SPBatchExperiment(batch);
            var kitCopy = new SPLoadedKitExperiment(loadedKit);

            Assert.Equal(new object[] { "B-1", QIAsymphonyRunMode.Integrated, expiry, "ann", "bob" }, new object[] { copy.BatchId, copy.SPRunMode, copy.StartBatchTime, copy.UserNameOrdered, copy.UserNameStarted });
            var kitInformation = copy.KitInformation.Single();
            Assert.Equal(new object[] { "Kit", "L-1", "7", "ok", expiry }, new object[] { kitInformation.Name, kitInformation.LotNumber, kitInformation.IdentNo, kitInformation.Homogeneity, kitInformation.ExpirationDate });
            var message = copy.Messages.Single();
            Assert.Equal(new object[] { 42, "Door open", "Run", expiry }, new object[] { message.MessageId, message.MessageText, message.CommandName, message.Timestamp });
            Assert.Equal(new object[] { "K-1", "123", "M-1", "L-2", "Prep kit", expiry }, new object[] { kitCopy.KitRef, kitCopy.KitBarcode, kitCopy.MaterialNumber, kitCopy.LotNumber, kitCopy.ProductName, kitCopy.ExpiryDate });

            // A null batch gives an object with null fields and empty kit and message lists
            // instead of throwing.
            var empty = new SPBatchExperiment(null);
            Assert.Null(empty.BatchId);
            Assert.Empty(empty.KitInformation);
            Assert.Empty(empty.Messages);
            // The loaded-kit constructor, in contrast, throws NullReferenceException on null
            // input.
            Assert.Throws<NullReferenceException>(() => new SPLoadedKitExperiment(null));
        }
    }
}
