using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using NORRIRA.Business.Positioning;
using NORRIRA.RouteDiary.MapSnapshot;

namespace NORRIRA.RouteDiary.Common.Export
{
    /// <summary>
    /// Writes a route diary export as one HTML document: its notes, its notifications and, for each route
    /// logfile, its times, a map image of its track and its service statistics.
    /// </summary>
    public static class HtmlExport
    {
        public static ExportResult GenerateHtmlExport(string outputPath, ExportInformation information,
            Func<TrackImageExportOrder, bool> createMapImage, IProgress<Tuple<string, int>> progress = null)
        {
            try
            {
                var output = new FileInfo(outputPath);
                string imageFolder = Path.Combine(output.DirectoryName ?? ".", Path.GetFileNameWithoutExtension(output.Name) + "_files");
                var html = new StringBuilder();
                html.AppendLine("<!DOCTYPE html>");
                html.AppendFormat("<html><head><meta charset=\"utf-8\"/><title>{0}</title></head><body>", Encode(information.Name)).AppendLine();
                html.AppendFormat("<h1>{0}</h1>", Encode(information.Name)).AppendLine();
                html.AppendFormat("<p>{0} - {1}</p>", Encode(information.StartTime), Encode(information.StopTime)).AppendLine();
                if (!string.IsNullOrEmpty(information.AdditionalText))
                {
                    html.AppendFormat("<p>{0}</p>", Encode(information.AdditionalText)).AppendLine();
                }

                var entries = information.Logfiles.Concat(information.AdditionalLogfiles).ToList();
                for (int i = 0; i < entries.Count; i++)
                {
                    AppendRoute(html, entries[i], i, imageFolder, createMapImage);
                    Report(progress, "Route exported", i + 1, entries.Count);
                }

                html.AppendLine("<h2>Notes</h2><ul>");
                foreach (INote note in information.Notes)
                {
                    html.AppendFormat("<li>{0}: {1}", Encode(note.Timestamp), Encode(note.Text));
                    foreach (AttachmentEntry attachment in note.Attachments)
                    {
                        html.AppendFormat(" <a href=\"{0}\">{1}</a>", Encode(new Uri(attachment.FullPath).AbsoluteUri), Encode(attachment.FileName));
                    }

                    html.AppendLine("</li>");
                }

                html.AppendLine("</ul><h2>Events</h2><table>");
                foreach (var notification in information.Notifications)
                {
                    html.AppendFormat("<tr><td>{0}</td><td>{1}</td><td>{2}</td></tr>", Encode(notification.Timestamp),
                        notification.NotificationSeverity, Encode(notification)).AppendLine();
                }

                html.AppendLine("</table></body></html>");
                File.WriteAllText(output.FullName, html.ToString(), new UTF8Encoding(false));
                Report(progress, "Export written", 1, 1);
                return new ExportResult(true, null);
            }
            catch (Exception exception)
            {
                return new ExportResult(false, exception.Message);
            }
        }

        private static void AppendRoute(StringBuilder html, RouteEntry entry, int index, string imageFolder,
            Func<TrackImageExportOrder, bool> createMapImage)
        {
            html.AppendFormat("<h2>{0}</h2><p>{1} - {2}</p>", Encode(entry.LogfilePath.Name),
                Encode(entry.StartRouteTimeStamp ?? entry.StartNotificationTimeStamp),
                Encode(entry.StopRouteTimeStamp ?? entry.StopNotificationTimeStamp)).AppendLine();

            List<ILocation> track = entry.Track != null
                ? entry.Track.Select(p => (ILocation)new TrackPoint(p.Latitude.DecimalDegreeWithDirection, p.Longitude.DecimalDegreeWithDirection)).ToList()
                : entry.Positions.Where(p => p.IsValid).Select(p => (ILocation)new TrackPoint(p.Latitude, p.Longitude)).ToList();
            var image = new FileInfo(Path.Combine(imageFolder, string.Format(CultureInfo.InvariantCulture, "route{0}.png", index)));
            if (track.Count > 0 && createMapImage != null && Directory.CreateDirectory(imageFolder).Exists
                && createMapImage(new TrackImageExportOrder(track, image)))
            {
                html.AppendFormat("<img src=\"{0}/{1}\"/>", Encode(image.Directory.Name), image.Name).AppendLine();
            }

            foreach (ServiceStatistics statistics in entry.ServiceProviderStatistics)
            {
                html.AppendFormat("<h3>{0}</h3><table>", Encode(statistics)).AppendLine();
                foreach (var result in statistics.Results)
                {
                    html.AppendFormat("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>",
                        Encode(result.Name), result.Total, result.Succeeded, result.Failed, result.Aborted).AppendLine();
                }

                html.AppendLine("</table>");
            }
        }

        private static void Report(IProgress<Tuple<string, int>> progress, string text, int done, int total)
        {
            if (progress != null)
            {
                progress.Report(new Tuple<string, int>(text, (int)((double)done / total * 100)));
            }
        }

        private static string Encode(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        private sealed class TrackPoint : ILocation
        {
            public TrackPoint(double latitude, double longitude)
            {
                Latitude = latitude;
                Longitude = longitude;
            }

            public double Latitude { get; private set; }

            public double Longitude { get; private set; }
        }
    }
}
