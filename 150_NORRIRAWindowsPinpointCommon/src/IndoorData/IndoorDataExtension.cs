using System;
using System.IO;
using NORRIRA.Business.Positioning;
using NORRIRA.Components;

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    using Common = NORRIRA.Core.Trace;
    using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

    /// <summary>
    /// Extension methods for indoor data
    /// </summary>
    public static class IndoorDataExtension
    {
        /// <summary>
        /// Convert relative position to Longitude and Latitude
        /// </summary>
        /// <param name="waypoint">waypoint</param>
        /// <param name="tab">tab</param>
        /// <param name="lon">lon</param>
        /// <param name="lat">lat</param>
        public static void ToLongitudeAndLatitude(this Waypoint waypoint, TabFile tab, out Longitude lon, out Latitude lat)
        {
            // A position that cannot be converted with the tab file's reference points yields
            // Invalid for both outputs, so both are always assigned.
            GeographicalPosition gp = waypoint.Position.ConvertTo<GeographicalPosition>(tab.ReferencePoints);
            if (gp != null)
            {
                lon = gp.Longitude;
                lat = gp.Latitude;
            }
            else
            {
                lon = Longitude.Invalid;
                lat = Latitude.Invalid;
            }
        }

        /// <summary>
        /// Convert height to altitude
        /// </summary>
        /// <param name="layout">layout</param>
        /// <returns>Altitude of the layout plan, or an invalid altitude when no height is set</returns>
        public static NORRIRA.Business.Positioning.Altitude ToAltitude(this LayoutPlan layout)
        {
            NORRIRA.Business.Positioning.Altitude altitue = NORRIRA.Business.Positioning.Altitude.InvalidValue;
            // Without a height the result is InvalidValue; a set height is taken as metres.
            if (layout.Height.HasValue)
            {
                altitue = new NORRIRA.Business.Positioning.Altitude(layout.Height.Value, NORRIRA.DataModel.Unit.Meter);
            }
            return altitue;
        }

        /// <summary>
        /// Returns the extension for a specific fileFormat
        /// </summary>
        /// <param name="fileFormat">File format</param>
        internal static string ToExtension(this FileFormat fileFormat)
        {
            string fileExtension = string.Empty;
            switch (fileFormat)
            {
                case FileFormat.iBwave:
                    fileExtension = ".ibwc";
                    break;
                // Pocket73 and Pocket11Zip both map to ".zip", so the extension alone does not
                // tell them apart.
                case FileFormat.Pocket73:
                case FileFormat.Pocket11Zip:
                    fileExtension = ".zip";
                    break;
                case FileFormat.Pocket11Tpz:
                    fileExtension = ".tpz";
                    break;
                case FileFormat.Trp:
                    fileExtension = ".trp";
                    break;
                // Any format without a case here throws, so a new FileFormat value needs its own
                // entry.
                default:
                    Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "No extension listed for the file format {0}", fileFormat);
                    throw new NotImplementedException("No extension listed for the file format");
            }

            return fileExtension;
        }
    }
}
