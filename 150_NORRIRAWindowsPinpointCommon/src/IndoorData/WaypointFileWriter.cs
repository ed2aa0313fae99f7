/*
 * Saves a WaypointCollection as an XML document whose WayPointFile root holds one Pos element per
 * waypoint, with Time, XPos and YPos children in list order. The output directory is created if
 * needed. Argument, I/O and enumeration failures are traced and then rethrown wrapped in
 * IndoorDataException. The class has only static use, since its constructor is private.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using NORRIRA.Core.Trace;

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    public sealed class WaypointFileWriter
    {
		/// <summary>
		/// A null collection returns false without touching the disk. The result becomes true only
		/// after the whole document has been written. Exceptions other than the three caught types
		/// propagate unwrapped.
		/// </summary>
		public static bool WriteWaypointsFile(DirectoryInfo directoryPath, string fileName, WaypointCollection currentWaypoints)
        {
            bool success = false;

            IndoorDataException wayPointFileException = null;
            if (currentWaypoints == null)
                return false;

            try
            {
                if (!directoryPath.Exists)
                {
                    directoryPath.Create();
                }

                string combPath = Path.Combine(directoryPath.FullName, fileName);
                using (XmlWriter writer = XmlWriter.Create(combPath))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("WayPointFile");
                    foreach (Waypoint wayPointItem in currentWaypoints)
                    {
                        writer.WriteStartElement("Pos");
                        // Time uses Waypoint.DateTimeFormat, and coordinates use the invariant
                        // culture, so output does not depend on the machine's locale.
                        writer.WriteElementString("Time", wayPointItem.Time.ToString(Waypoint.DateTimeFormat, CultureInfo.InvariantCulture));
                        writer.WriteElementString("XPos", wayPointItem.PosX.ToString(CultureInfo.InvariantCulture));
                        writer.WriteElementString("YPos", wayPointItem.PosY.ToString(CultureInfo.InvariantCulture));
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    writer.WriteEndDocument();

                    success = true;
                }
            }
            catch (ArgumentNullException aex)
            {
                wayPointFileException = new IndoorDataException("Could not create waypoint file", aex);
                Tracer.Write(TraceCategory.TraceSource, TraceEventType.Error, "ArgumentNullException in WriteWaypointsFile with message: {0}", aex.Message.ToString());
            }
            catch (IOException ioex)
            {
                wayPointFileException = new IndoorDataException("Could not create directory", ioex);
                Tracer.Write(TraceCategory.TraceSource, TraceEventType.Error, "IOException in WriteWaypointsFile with message: {0}", ioex.Message.ToString());
            }
            catch (InvalidOperationException eioex)
            {
                wayPointFileException = new IndoorDataException("Waypoint enumerator failure", eioex);
                Tracer.Write(TraceCategory.TraceSource, TraceEventType.Error, "InvalidOperationException in WriteWaypointsFile with message: {0}", eioex.Message.ToString());
            }

            // Tracing happens first in each catch, and then the wrapped exception is thrown here,
            // so callers see IndoorDataException instead of a false return.
            if (wayPointFileException != null)
                throw wayPointFileException;

            return success;
        }

        private WaypointFileWriter()
        {
        }
    }

}
