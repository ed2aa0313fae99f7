/*
 * Turns an XML waypoint file into a WaypointCollection. GetWaypoints deserializes the whole file
 * with XmlSerializer into WayPointFile, then builds one Waypoint from each entry whose X and Y
 * text both parse as integers. Entries are added in file order. Bad timestamps fall back to the
 * current time, and bad coordinates skip the entry silently. Failures from the caught exception
 * types are logged, wrapped in IndoorDataException, and thrown only after the file has been
 * closed.
 */
namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Security;
    using System.Xml;
    using System.Xml.Serialization;
    using Business.Positioning;
    using Core.Trace;
    using WaypointFileParser;

    /// <summary>
    /// Reads a waypoint file into a list of waypoints
    /// </summary>
    public sealed class WaypointFileReader
    {
        #region Private Interface

        /// <summary>
        /// Prevents a default instance of the WaypointFileReader class from being created.
        /// </summary>
        private WaypointFileReader()
        {
        }

        #endregion

        #region Public Interface
        /// <summary>
        /// Reads the waypoints from a .waypoints file.
        /// </summary>
        /// <param name="file">Waypoints file</param>
        /// <returns>Waypoints of given file</returns>
        public static WaypointCollection GetWaypoints(FileSystemInfo file)
        {
            // The caught error is kept here so that it can be thrown after both using blocks have
            // disposed the reader and the stream.
            IndoorDataException occuredExpection = null;
            WaypointCollection waypointList = new WaypointCollection();
            // One Waypoint is filled per entry and replaced only after it has been added. A
            // skipped entry therefore leaves the same object to be overwritten by the next entry.
            Waypoint newPos = new Waypoint();

            try
            {
                // FileMode.Open throws FileNotFoundException for a missing file. That is an
                // IOException, which none of the catches below handle, so it propagates unwrapped.
                using (FileStream fStream = new FileStream(file.FullName, FileMode.Open, FileAccess.Read))
                {
	                using (XmlReader reader = XmlReader.Create(fStream))
	                {
	                    XmlSerializer serializer = new XmlSerializer(typeof(WayPointFile));
	                    WayPointFile waypointFile = serializer.Deserialize(reader) as WayPointFile;

	                    // A file with no waypoint entries leaves Items null, and the method
	                    // returns an empty collection.
	                    if (waypointFile.Items != null)
	                    {
	                        foreach (WayPointFilePos wayPoint in waypointFile.Items) //// This is the list containing the waypoints wayPointFile.Items
	                        {
	                            DateTime dt;
	                            // The exact format needs dots between hours, minutes and seconds,
	                            // as in 14.05.30, and AllowWhiteSpaces accepts surrounding spaces.
	                            // Time is set directly, so it skips the ToLocalTime conversion
	                            // done in the constructor.
	                            if (DateTime.TryParseExact(wayPoint.Time, Waypoint.DateTimeFormat,
	                                CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out dt))
	                            {
	                                newPos.Time = dt;
	                            }
	                            else
	                            {
	                                // A timestamp that does not parse never drops the waypoint;
	                                // the entry just gets the read time instead.
	                                newPos.Time = DateTime.Now;
	                            }

	                            int x, y;
	                            bool validXPos = Int32.TryParse(wayPoint.XPos, out x);
	                            bool validYPos = Int32.TryParse(wayPoint.YPos, out y);

	                            // Both coordinates must parse. For example, XPos "120" with YPos
	                            // "12.5" fails Int32.TryParse, so that entry is skipped without
	                            // any error.
	                            if (validXPos && validYPos)
	                            {
	                                newPos.PosX = x;
	                                newPos.PosY = y;
	                                waypointList.Add(newPos);
	                                newPos = new Waypoint();
	                            }
	                        }
	                    }
	                }
                }
            }
            catch (ArgumentNullException e)
            {
                occuredExpection = new IndoorDataException("The Waypoint file name is empty", e);

                //// Proper logging
                Tracer.Write(TraceCategory.NorriraWindowsPinpointCommon, TraceEventType.Error, "ArgumentNullException in ReadPocketPropertiesFile with message: {0}", e.Message);
            }
            catch (SecurityException e)
            {
                occuredExpection = new IndoorDataException("Authority is missing when creating the xml file", e);

                //// Proper logging
                Tracer.Write(TraceCategory.NorriraWindowsPinpointCommon, TraceEventType.Error, "SecurityException in ReadOnlyCollection<Waypoint> with message: {0}", e.Message);
            }
            catch (FormatException e)
            {
                occuredExpection = new IndoorDataException("Problem when converting string to int", e);

                //// Proper logging
                Tracer.Write(TraceCategory.NorriraWindowsPinpointCommon, TraceEventType.Error, "FormatException in ReadOnlyCollection<Waypoint> with message: {0}", e.Message);
            }
            catch (OverflowException e)
            {
                occuredExpection = new IndoorDataException("Problem converting string to int", e);

                //// Proper logging
                Tracer.Write(TraceCategory.NorriraWindowsPinpointCommon, TraceEventType.Error, "OverflowException in ReadOnlyCollection<Waypoint> with message: {0}", e.Message);
            }
            catch (InvalidOperationException e)
            {
                // XmlSerializer.Deserialize reports malformed XML, including an empty file, as
                // InvalidOperationException, so those failures land here.
                occuredExpection = new IndoorDataException("The Waypoint file is empty", e);

                //// Proper logging
                Tracer.Write(TraceCategory.NorriraWindowsPinpointCommon, TraceEventType.Error, "InvalidOperationException in ReadPocketPropertiesFile with message: {0}", e.Message);
            }
            catch (IndoorDataException e)
            {
                // An IndoorDataException is already in the form callers expect, so it is passed on
                // unchanged.
                occuredExpection = e;
            }

            if (occuredExpection != null)
            {
                throw occuredExpection;
            }

            return waypointList;
        }
        #endregion
    }
}
