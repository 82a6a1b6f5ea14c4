/*
 * Reads the LIMS worklist XML file named by the single command-line argument with XmlSerializer
 * and prints its order, assays and samples. While printing, it builds a Worklist with one
 * WorklistAssay per assay node, one WorklistSample per sample node, and one target and one set of
 * tubes per sample's tube range. It then validates the worklist, its assays, its samples and its
 * tubes, and prints each failure. It exits with 2 on a wrong argument count and with 0 otherwise,
 * even when validation fails.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments.Order;
using Ident.ObjectModel.Worklists;
using Ident.ObjectModel.Worklists.WorklistImportExport.LIMS.Import;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Example
{
    /// <summary>
    /// Reads a LIMS worklist file, prints it, builds a worklist from it and validates that.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Exactly one argument is accepted; zero or two or more print the usage to standard
            // error.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: Example.exe WORKLIST.xml");
                return 2;
            }

            LIMSWorklist file;
            // The using block closes the file once deserialization ends; a missing file or XML
            // that does not match LIMSWorklist throws out of Main.
            using (var reader = File.OpenText(args[0]))
            {
                file = (LIMSWorklist)new XmlSerializer(typeof(LIMSWorklist)).Deserialize(reader);
            }

            var order = file.WorklistOrderNode;
            Console.WriteLine("Order {0}, rotor {1}, reaction volume {2}", order.OrderID, order.RotorType, order.ReactionVolume);

            // ReactionVolume is parsed with the invariant culture, so "12.5" reads the same on
            // every machine; a missing or non-numeric value throws.
            var worklist = new Worklist
            {
                Name = order.OrderID,
                RotorTypeName = order.RotorType,
                ReactionVolume = double.Parse(order.ReactionVolume, CultureInfo.InvariantCulture),
            };
            foreach (var assayNode in file.AssaysNode.AssayNodeList)
            {
                var versionNode = assayNode.AssayProfileVersionNode;
                // A missing version node gives a null version; a missing material code gives no
                // kit, and the lot number is then dropped.
                var assay = new WorklistAssay
                {
                    AssayProfileName = assayNode.AssayProfileName,
                    AssayProfileVersion = versionNode == null ? null : new RalsatraVersion { MajorVersion = versionNode.MajorVersion, MinorVersion = versionNode.MinorVersion, MaintenanceVersion = versionNode.MaintenanceVersion },
                    AssayKit = assayNode.MaterialCode == null ? null : new Kit { MaterialNumber = assayNode.MaterialCode, LotNumber = assayNode.LotNumber },
                };
                Console.WriteLine("Assay {0} {1}, kit {2} lot {3}", assay.AssayProfileName, assay.AssayProfileVersion, assayNode.MaterialCode, assayNode.LotNumber);

                foreach (var sampleNode in assayNode.SamplesNode.SampleNodeList)
                {
                    var sample = new WorklistSample { SampleId = sampleNode.SampleID };
                    SampleType sampleType;
                    UpstreamStatus upstreamStatus;
                    // TryParse is case-sensitive here and also accepts numeric strings; a null or
                    // unknown value leaves the property at its default.
                    if (Enum.TryParse(sampleNode.SampleType, out sampleType))
                        sample.SampleType = sampleType;
                    if (Enum.TryParse(sampleNode.UpstreamStatus, out upstreamStatus))
                        sample.UpstreamStatus = upstreamStatus;

                    var target = new WorklistTarget { TargetProfileName = assay.AssayProfileName };
                    // Range yields consecutive positions: first index 5 with 3 covered tubes gives
                    // 5, 6 and 7. Each position also adds a new tube to the worklist, with no
                    // check for duplicates.
                    foreach (int position in Enumerable.Range(sampleNode.FirstTubeIndex, sampleNode.NumberOfCoveredTubes))
                    {
                        target.TubePositions.Add(position);
                        worklist.WorklistTubes.Add(new WorklistTube { Position = position });
                    }
                    sample.WorklistTargets.Add(target);
                    assay.WorklistSamples.Add(sample);
                    Console.WriteLine("  Sample {0} ({1}), tubes {2}", sample.SampleId, sampleNode.SampleType, string.Join(", ", target.TubePositions));
                }
                worklist.WorklistAssays.Add(assay);
            }

            // The array is typed as the base class so that the differently typed collections
            // concatenate into one sequence; targets are not included.
            var models = new ObjectModelBase[] { worklist }
                .Concat(worklist.WorklistAssays)
                .Concat(worklist.WorklistAssays.SelectMany(assay => assay.WorklistSamples))
                .Concat(worklist.WorklistTubes);
            // ToList runs the validations once, so the count and the loop see the same results.
            var results = models.SelectMany(model => model.Validate()).ToList();
            foreach (var result in results)
                Console.WriteLine("Invalid {0}: {1}", result.Key, result.Message);
            if (results.Count == 0)
                Console.WriteLine("The worklist is valid.");
            return 0;
        }
    }
}
