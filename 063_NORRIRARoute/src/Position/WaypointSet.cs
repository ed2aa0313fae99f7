/*
 * Turns a stream into a waypoint set by choosing a reader from its content type. A static table,
 * built once, maps each supported content type to a factory that takes the waypoint type; Create
 * looks up the factory, builds the reader and returns what it reads.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using NORRIRA.Domain.Route;

namespace NORRIRA.Route.Position
{
    internal class WaypointSet : WaypointSetBase, IWaypointSet
    {
        private static readonly Dictionary<string, Func<WaypointType, IWaypointReader>> Readers;

        internal WaypointSet()
        {

        }

        internal WaypointSet(IEnumerable<IWaypointGroup> waypointGroups)
        {
            InternalWaypointGroups.AddRange(waypointGroups);
        }

        internal static IWaypointSet Create(Stream stream, string contentType, WaypointType type)
        {
            var reader = SelectReader(contentType, type);
            if (reader == null)
            {
                // Keys match exactly, so "text/xml" finds no reader and ends here.
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Not supported: '{0}' for {1}", contentType, type));
            }
            try
            {
                return reader.Read(stream);
            }
            catch (System.InvalidOperationException)
            {
                return new WaypointSet(Enumerable.Empty<IWaypointGroup>());
            }
        }

        private static IWaypointReader SelectReader(string contentType, WaypointType type)
        {
            Func<WaypointType, IWaypointReader> readerFactory = null;
            // A null contentType makes TryGetValue throw ArgumentNullException before any reader
            // is chosen.
            if (Readers.TryGetValue(contentType, out readerFactory))
            {
                return readerFactory(type);
            }
            return null;
        }

        private static Dictionary<string, Func<WaypointType, IWaypointReader>> CreateReaders()
        {
            var readers = new Dictionary<string, Func<WaypointType, IWaypointReader>>();
            readers.Add("application/xml", t => new GpxReader(t));
            // The JSON reader ignores the waypoint type; only GpxReader receives it.
            readers.Add("application/json", t => new PixelReader());
            return readers;
        }

        static WaypointSet()
        {
            Readers = CreateReaders();
        }
    }
}
