/*
 * Holds export data in two carriers. ServiceStatistics pairs a label, manufacturer and model with
 * per-service result counts, and TrackImageExportOrder pairs a track of locations with a target
 * file. Both are built only through internal constructors and expose internal properties, so only
 * code in the same assembly can create or read them.
 */
using System.Collections.Generic;
using System.IO;
using NORRIRA.RouteDiary.MapSnapshot;

namespace NORRIRA.RouteDiary.Common.Export
{
    public class ServiceStatistics
    {
        public override string ToString()
        {
            // Formats as "Label (Manufacturer Model)"; a null part becomes empty text.
            return $"{Label} ({Manufacturer} {Model})";
        }

        internal ServiceStatistics(string label, string manufacturer, string model,
            IEnumerable<ServiceResults> serviceResults)
        {
            Label = label;
            Manufacturer = manufacturer;
            Model = model;
            // The sequence is kept by reference without enumerating it, so a lazy query runs again
            // on each read of Results.
            Results = serviceResults;
        }

        internal class ServiceResults
        {
            /// <summary>
            /// Counts are stored as given; nothing checks that they are non-negative or that
            /// succeeded, failed and aborted add up to total.
            /// </summary>
            internal ServiceResults(string serviceName, int total, int succeeded, int failed, int aborted)
            {
                Name = serviceName;
                Total = total;
                Succeeded = succeeded;
                Failed = failed;
                Aborted = aborted;
            }

            internal string Name { get; private set; }
            internal int Total { get; private set; }
            internal int Succeeded { get; private set; }
            internal int Failed { get; private set; }
            internal int Aborted { get; private set; }
        }

        internal string Label { get; private set; }
        internal string Manufacturer { get; private set; }
        internal string Model { get; private set; }
        internal IEnumerable<ServiceResults> Results { get; private set; }
    }

    public class TrackImageExportOrder
    {

        internal TrackImageExportOrder(IReadOnlyCollection<ILocation> track, FileInfo path)
        {
            // Neither argument is checked for null, and the file is not checked for existence.
            Track = track;
            Path = path;
        }
        internal IReadOnlyCollection<ILocation> Track { get; private set; }
        internal FileInfo Path { get; private set; }
    }
}
