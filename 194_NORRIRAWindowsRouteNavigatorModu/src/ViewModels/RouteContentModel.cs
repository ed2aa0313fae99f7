namespace NORRIRA.Windows.RouteNavigatorModule.ViewModels
{
    using System;
    using System.Globalization;
    using System.Linq;

    using Microsoft.Practices.Prism.Mvvm;

    using NORRIRA.Business.Positioning;
    using NORRIRA.Domain.Route;
    using NORRIRA.Windows.RouteNavigatorModule.Services;

    /// <summary>
    /// Domain model wrapper class for the route's content part.
    /// </summary>
    public class RouteContentModel
    {
        private readonly IContent content;

        private GeographicalArea geographicalArea;

        /// <summary>
        /// Initializes a new instance of the <see cref="RouteContentModel"/> class.
        /// </summary>
        /// <param name="content">The content to wrap.</param>
        /// <param name="track">The track to create the geographical area from.</param>
        public RouteContentModel(IContent content, IWaypointSet track)
        {
            this.content = content;
            this.geographicalArea = CreateGeographicalArea(track);
        }

        /// <summary>
        /// Gets the subject of the route.
        /// </summary>
        public string Subject
        {
            get { return content.Subject; }
        }

        /// <summary>
        /// Gets the tags of the route.
        /// </summary>
        public string Tags
        {
            get { return content.Tags; }
        }

        /// <summary>
        /// Gets the description of the route.
        /// </summary>
        public string Description
        {
            get { return content.Description; }
        }

        /// <summary>
        /// Gets the status of the route.
        /// </summary>
        public string Status
        {
            get { return ExtendsRouteStatus.StringValue(content.Status); }
        }

        /// <summary>
        /// Gets the start time of the route.
        /// </summary>
        public string StartTime
        {
            get { return content.Time.StartTime.ConvertedTime.ToString("g", CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// Gets the time of the stop.
        /// </summary>
        public string StopTime
        {
            get
            {
                string returnValue = string.Empty;
                if (content.Time.StopTime.Initialized == true)
                {
                    returnValue = content.Time.StopTime.ConvertedTime.ToString("g", CultureInfo.CurrentCulture);
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Gets the duration of the route.
        /// </summary>
        public string Duration
        {
            get
            {
                string returnValue = string.Empty;
                if (content.Time.StopTime.Initialized == true)
                {
                    returnValue = string.Format(CultureInfo.CurrentCulture, "{0:d02}:{1:d02}:{2:d02}", content.Time.Duration.Hours, content.Time.Duration.Minutes, content.Time.Duration.Seconds);
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Gets the creator of the route.
        /// </summary>
        public string Creator
        {
            get { return content.Creator.UserName; }
        }

        /// <summary>
        /// Gets the probe description.
        /// </summary>
        public string ProbeDescription
        {
            get { return content.ProbeDescriptor.Name; }
        }

        /// <summary>
        /// Gets the bounding box positions's northwest part as a formatted string.
        /// </summary>
        public string BoundingBoxPositionNorthwest
        {
            get
            {
                return string.Format(
                    CultureInfo.CurrentCulture,
                    ResourceStrings.GetResourceString("BoundingBoxFormat"),
                    geographicalArea.BoundingBox.NorthwestPosition.Latitude.ToString(),
                    geographicalArea.BoundingBox.NorthwestPosition.Longitude.ToString());
            }
        }

        /// <summary>
        /// Gets the bounding box positions's southeast part as a formatted string.
        /// </summary>
        public string BoundingBoxPositionSoutheast
        {
            get
            {
                return string.Format(
                    CultureInfo.CurrentCulture,
                    ResourceStrings.GetResourceString("BoundingBoxFormat"),
                    geographicalArea.BoundingBox.SoutheastPosition.Latitude.ToString(),
                    geographicalArea.BoundingBox.SoutheastPosition.Longitude.ToString());
            }
        }

        /// <summary>
        /// Gets a URI describing the MAP route.
        /// </summary>
        public Uri MapUri
        {
            get
            {
                Uri returnValue = null;
                return returnValue;
            }
        }

        private static GeographicalArea CreateGeographicalArea(IWaypointSet track)
        {
            GeographicalPolygon polygon = new GeographicalPolygon();
            if (track != null)
            {
                var filteredWaypoints = from waypointGroup in track.WaypointGroups
                                        from waypoint in waypointGroup.Waypoints
                                        let element = new { waypointGroup, waypoint }
                                        where element.waypoint.Position is GeographicalPosition
                                        select element.waypoint.Position as GeographicalPosition;
                foreach (GeographicalPosition position in filteredWaypoints)
                {
                    polygon.AddGeographicalPositionWithoutValidating(position);
                }
            }

            return polygon;
        }
    }
}
