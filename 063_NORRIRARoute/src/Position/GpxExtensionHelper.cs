/*
 * Turns GPX waypoints into domain Waypoint objects and expands route point extensions: each
 * gpxx:rpt child with usable lat and lon attributes becomes an extra waypoint placed right after
 * the waypoint that carries it. IsGpxExtension reports whether a document holds such extensions at
 * all. CreateWaypoints builds the ordered list and uses CreateWaypoint for both real and
 * interpolated points.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Route.Position.Parsers;
using NORRIRA.IdentityRepository;
using System.Xml;

namespace NORRIRA.Route.Position
{
	internal static class GpxExtensionHelper
	{
		#region Fields

		private const string RoutePointExtensionElement = "gpxx:RoutePointExtension";

		private const string RptElement = "gpxx:rpt";
		
		private const string Latitude = "lat";

		private const string Longitude = "lon";
		
		#endregion Fields

		#region Operations
		
		/// <summary>
		/// Returns true as soon as one waypoint in one route has an extension element named
		/// gpxx:RoutePointExtension. An empty route list, or waypoints with no extensions, give
		/// false.
		/// </summary>
		internal static bool IsGpxExtension( gpxType gpxRootData )
		{			
			return
			(
				from routes in gpxRootData.RouteList
				where
				(
					from waypoint in routes.WaypointList
					where waypoint.extensions != null
					where 
					(
						from extension in waypoint.extensions
						where extension.Any.Any(t => t.Name == RoutePointExtensionElement)
						select extension
					).Any()
					select waypoint
				).Any()
				select routes
			).Any();
		}
		
		internal static IEnumerable<Waypoint> CreateWaypoints( ICollection<wptType> route )
		{			
			var waypoints = new List<Waypoint>();
			
			int i = 0;
			
			bool hasValidLatLong = false;
			
			// Each waypoint is added before its extension points, so a waypoint A carrying points
			// r1 and r2 gives the list A, r1, r2, then the next waypoint.
			foreach ( var wpt in route )
			{
				waypoints.Add( CreateWaypoint( wpt ) );

				if ( wpt.extensions == null ) continue;

				foreach ( var extension in wpt.extensions )
				{
					for ( i = 0; i < extension.Any.Length; i++ )
					{
						if ( extension.Any[i].Name == RoutePointExtensionElement )
						{
							var element = extension.Any[i];

							var nodes = element.GetElementsByTagName( RptElement );
														
							foreach ( var node in nodes )
							{
								var xmlElement = node as XmlNode;
									
								if ( xmlElement != null && xmlElement.Attributes != null )
								{
									var latAttr = xmlElement.Attributes[Latitude];
									
									var longAttr = xmlElement.Attributes[Longitude];
									
									if ( latAttr != null && !string.IsNullOrEmpty( latAttr.Value ) && longAttr != null && !string.IsNullOrEmpty( longAttr.Value ) )
									{
										var latVal = latAttr.Value;
										
										var longVal = longAttr.Value;

										decimal latDecimalValue;
										
										decimal longDecimalValue;

										// Parsing uses a fixed en-US culture that allows only a
										// decimal point and a sign: "-12.5" parses, while
										// "1,234.5" or "1e3" fail and that point is skipped.
										var latParseResult = decimal.TryParse( latVal, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, new CultureInfo( "en-US" ), out latDecimalValue );

										hasValidLatLong = decimal.TryParse( longVal, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, new CultureInfo( "en-US" ), out longDecimalValue );
										
										if ( latParseResult )
										{											
											if ( hasValidLatLong )
											{
												// Only lat and lon are set, so the unset geoidheight
												// and time flags make CreateWaypoint give this point
												// no altitude and UtcTime.MinValue.
												var interpolatedWaypoint = new wptType
												{
													lat = latDecimalValue,
													lon = longDecimalValue
												};

												waypoints.Add( CreateWaypoint( interpolatedWaypoint ) );
											}
										}
									}
								}
							}
						}
					}
				}
			}
			
			return waypoints;
		}
		
		private static Waypoint CreateWaypoint( wptType gpxWaypoint )
		{			
			var latitude = new Latitude( (double) gpxWaypoint.lat );
			
			var longitude = new Longitude( (double) gpxWaypoint.lon );
			
			// Altitude comes from geoidheight only when its Specified flag is set. A missing time
			// falls back to UtcTime.MinValue, and every waypoint gets Identity.Empty.
			var altitude = gpxWaypoint.geoidheightSpecified ? new Altitude( (double) gpxWaypoint.geoidheight ) : null;
			
			var gpsTime = gpxWaypoint.timeSpecified ? new UtcTime( gpxWaypoint.time ) : null;
			
			return new Waypoint( new GeographicalPosition( latitude, longitude, altitude ), Identity.Empty, gpsTime ?? UtcTime.MinValue );
		}

		#endregion Operations
	}
}
