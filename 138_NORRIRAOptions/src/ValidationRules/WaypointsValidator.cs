/*
 * Checks a planned route file path and, when it holds waypoints, installs them as the domain's
 * planned route. Validate treats an empty path as valid. Otherwise it asks LoadPlannedRoute for
 * GPX waypoints and then for a GPX track. LoadPlannedRoute picks its source by file extension: a
 * .trp route store, read through the part whose content type the store records, or a plain .gpx
 * file. Validation therefore changes the shared DomainResolver's PlannedRoute as a side effect.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using NORRIRA.Core.Trace;
using NORRIRA.Route;
using NORRIRA.Route.Position;
using NORRIRA.Route.Storage;
using NORRIRA.Route.Storage.Parts;

namespace NORRIRAOptions.ValidationRules
{
    /// <summary>
    /// Validation rule for Planned route gpx waypoint files
    /// </summary>
    public class WaypointsValidator : ValidationRule
    {
        /// <summary>
        /// Gpx file extension
        /// </summary>
        private const string GpxExtension = ".gpx";
        
        /// <summary>
        /// Trp file extension
        /// </summary>
        private const string TrpExtension = ".trp";

        /// <summary>
        /// Validate method overrriden from base class
        /// </summary>
        /// <param name="value">value to validate in this case the file path</param>
        /// <param name="cultureInfo">culture</param>
        /// <returns>Validation result</returns>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            var filePath = value as string;
            // A null, an empty string or a non-string value all pass, because `as` turns a
            // non-string into null.
            if (string.IsNullOrEmpty(filePath))
            {
                return new ValidationResult(true, null);
            }

            // Because of &&, the track read only runs when the waypoint read finds nothing.
            if (!LoadPlannedRoute(filePath, WaypointType.GpxWaypoint)
                && !LoadPlannedRoute(filePath, WaypointType.GpxTrack))
            {
                return new ValidationResult(false, "File does not contain any waypoints");
            }

            return new ValidationResult(true, null);
        }

        /// <summary>
        /// Loads a planned route
        /// </summary>
        /// <param name="fileName">file to load from</param>
        /// <param name="type">type to load</param>
        /// <returns>true if succesfull</returns>
        private static bool LoadPlannedRoute(string fileName, WaypointType type)
    	{
            var gpxReader = new GpxReader(type);
    		NORRIRA.Domain.Route.IWaypointSet result = null;
    		try
    		{
    			var extension = System.IO.Path.GetExtension(fileName);
    			// The switch compares extensions case-sensitively. ".GPX" or any other extension
    			// matches no case, so result stays null and the method returns false.
    			switch (extension)
    			{
    				case TrpExtension:
    						using (var store = RouteStore.Open(fileName, false))
    						{
    							PartDescriptor descriptor = null;

                                // The store's content type for the generic part decides which
                                // specific descriptor is read. If the store reports none,
                                // descriptor stays null and nothing is read.
                                if (type == WaypointType.GpxWaypoint)
                                {
                                    var contentType = store.GetContentType(PartDescriptors.GenericWaypointRoutePartDescriptor);
                                    if (!string.IsNullOrEmpty(contentType))
                                    {
                                        descriptor = PartDescriptors.SpecificWaypointRoutePartDescriptor(contentType);
                                    }
                                }
                                else
                                {
                                    var contentType = store.GetContentType(PartDescriptors.GenericWaypointTrackPartDescriptor);
                                    if (!string.IsNullOrEmpty(contentType))
                                    {
                                        descriptor = PartDescriptors.SpecificWaypointTrackPartDescriptor(contentType);
                                    }
                                }

    							if (descriptor != null)
    							{
                                    var stream = store.GetStream(descriptor);
                                    result = gpxReader.Read(stream);
    							}
    						}
    					break;
    				case GpxExtension:
                        using (var stream = System.IO.File.OpenRead(fileName))
                        {
                            result = gpxReader.Read(stream);
                        }
    					break;
    			}
    		}
    		catch (Exception e)
    		{
    			// Failures to open or parse are logged, not rethrown. The method then returns
    			// false, so validation reports the file as having no waypoints.
    			Tracer.Write(TraceCategory.Unknown, TraceEventType.Error, "Unable to open Planned Route from file {0}, Exception: {1}", fileName, e);	
    		}


    	    if (result == null)
    	    {
    	        return false;
    	    }

            // Takes the waypoints of the first group with at least one waypoint. For example,
            // groups holding 0, 3 and 5 waypoints give the 3. If every group is empty, the result
            // is null.
            var waypointList =
               result.WaypointGroups.Where(wpg => wpg.Waypoints.Any())
                    .Select(wpg => wpg.Waypoints)
                    .FirstOrDefault();

            if (waypointList == null)
            {
                return false;
            }

            ((NORRIRA.Domain.DomainResolver)NORRIRA.Integration.Base.DomainResolver.Instance).PlannedRoute.Waypoints = waypointList;

            // PlannedRoute.Waypoints has already been replaced by this point, so a passing check
            // also loads the route.
            return true;
    	}
    }
}
