/*
 * Converts a GPX route stream into named geographical regions, one per waypoint group, and returns
 * them with any accumulated error text in a single container. Each group's positions become a
 * polygon, which is closed if needed and checked for validity. Problems are gathered in a shared
 * StringBuilder rather than thrown, so callers get a container back whenever the reader fails with
 * InvalidOperationException or ArgumentException.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using NORRIRA.Business.Positioning;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Route;
using NORRIRA.Route.Position;

namespace NORRIRA.Route
{
    public static class GeographicalRegionContainerBuilder
    {
        public static GeographicalRegionContainer ConvertGpxToGeographicalRegions(Stream sourceStream)
        {
            var geographicalRegionContainer = new GeographicalRegionContainer();
            var geographicalRegionSet = new GeographicalRegionSet();

            var errorMessage = new StringBuilder();

            // Only InvalidOperationException and ArgumentException are caught; any other exception
            // escapes before the region set is attached to the container.
            try
            {
                var gpxReader = new GpxReader(WaypointType.Route);
                IWaypointSet waypointset = gpxReader.Read(sourceStream);

                if (waypointset != null)
                {
                    foreach (IWaypointGroup waypointGroup in waypointset.WaypointGroups)
                    {
                        var geographicalPolygon = new GeographicalPolygon();
                        // The cast uses 'as', so a position that is not a GeographicalPosition
                        // reaches the polygon as null.
                        foreach (var gwp in waypointGroup.Waypoints.Select(wp => wp.Position as GeographicalPosition))
                        {
                            geographicalPolygon.Add(gwp);
                        }

                        if (!geographicalPolygon.IsClosed)
                        {
                            geographicalPolygon.Close();
                        }

                        // An invalid polygon is reported but still added to the set below, so the
                        // returned set can hold regions whose ErrorMessage is non-empty.
                        if (!geographicalPolygon.IsValid)
                        {
                            errorMessage.AppendFormat("\r\nTransmission Area = {0} has the following error = {1}", waypointGroup.Name, geographicalPolygon.ErrorMessage);
                        }

                        geographicalRegionSet.Add(new GeographicalRegion(waypointGroup.Name, geographicalPolygon));
                    }
                }
                else
                {
                    // A null waypoint set means the stream did not parse as a route, which is
                    // reported with the same text the catch blocks use.
                    Tracer.Write(TraceCategory.Error, TraceEventType.Information, "Unable to perform the create of geographical regions from GPX.");
                    errorMessage.AppendLine("Route file is not of correct format");
                }
            }
            catch (InvalidOperationException ex)
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Error, "Failure to parse input data for GPX geographical regions. Unable to perform conversion. Exception; {0}, Inner Exception; {1}", ex.Message, ex.InnerException != null ? ex.InnerException.Message : string.Empty);
                errorMessage.AppendLine("Route file is not of correct format");
            }
            catch (ArgumentException ex)
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Error, "Failure to parse input data for GPX geographical regions. Unable to perform conversion. Exception; {0}, Inner Exception; {1}", ex.Message, ex.InnerException != null ? ex.InnerException.Message : string.Empty);
                errorMessage.AppendLine("Route file is not of correct format");
            }
            finally
            {
                // ErrorMessage is assigned only when something was appended, so a clean conversion
                // leaves the container's own default in place.
                if (!string.IsNullOrEmpty(errorMessage.ToString()))
                {
                    geographicalRegionContainer.ErrorMessage = errorMessage.ToString();
                }
            }

            // After a caught exception, the set holds whatever regions were added before the
            // failure.
            geographicalRegionContainer.GeographicalRegionSet = geographicalRegionSet;

            return geographicalRegionContainer;
        }
    }
}
