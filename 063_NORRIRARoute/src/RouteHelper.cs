/*
 * Opens route files, turning any failure into a RouteOpenException with a cause, and reads a
 * route's start and stop times. OpenAndHandleExceptions first checks the path on its own, so a
 * missing or unreachable file is reported apart from a file that is not a valid route. It then
 * opens the store and maps each exception type to a cause. GetStartStopTime reads the times from
 * the content part. When the stop time is unset, it opens the whole route and uses the last
 * element's time instead.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Route;
using NORRIRA.Route.Properties;
using NORRIRA.Route.Storage;
using NORRIRA.Route.Storage.Parts;

namespace NORRIRA.Route
{
    internal class RouteHelper
    {
        internal static RouteStore OpenAndHandleExceptions(Uri storage, Boolean modifiable)
        {
            // See if the specified file exists and that file system permissions allow opening it.
            try
            {
                // The attributes are thrown away; the call is made only for the exceptions it
                // raises.
                File.GetAttributes(storage.LocalPath);
            }
            catch (PathTooLongException e)
            {
                // Here the exception's own message is used and no inner exception is kept.
                throw new RouteOpenException(RouteOpenCause.FileInvalid, e.Message, null, null);
            }
            catch (FileNotFoundException e)
            {
                throw new RouteOpenException(RouteOpenCause.FileNotFound, Resources.RouteFileExceptionMessage, e, null);
            }
            catch (Exception e)
            {
                throw new RouteOpenException(RouteOpenCause.Generic, Resources.RouteCorruptedExceptionMessage, e, null);
            }

            // See if the specified file can be opened as a route.
            RouteStore result;
            try
            {
                result = RouteStore.Open(storage.LocalPath, modifiable);
            }
            catch (IOException e)
            {
                // Every IOException raised while opening the store is reported as a sharing
                // violation.
                throw new RouteOpenException(RouteOpenCause.FileSharingViolation, Resources.RouteFileSharingViolationExceptionMessage, e, null);
            }
            catch (FileFormatException e)
            {
                throw new RouteOpenException(RouteOpenCause.FileFormatException, Resources.RouteFormatExceptionMessage, e, null);
            }
            catch (RouteSigningException)
            {
                // Signing failures pass through unchanged instead of being wrapped as Generic by
                // the final clause.
                throw;
            }
            catch (CryptographicException e)
            {
                throw new RouteOpenException(RouteOpenCause.FileCryptographicException, e.Message, null, null);
            }
            catch (Exception e)
            {
                throw new RouteOpenException(RouteOpenCause.Generic, Resources.RouteCorruptedExceptionMessage, e, null);
            }
            return result;
        }

        internal static Time GetStartStopTime(String path, IDataContractSurrogate dataContractSurrogate, Microsoft.Practices.Unity.IUnityContainer container)
        {
            Time result = null;
            try
            {
                using (RouteStore routeStore = RouteStore.Open(path, false))
                {
                    Content content = null;

                    using (Stream contentStream = routeStore.GetStream(PartDescriptors.ContentPartDescriptor))
                    {
                        // Rewinds the stream so the content is parsed from its first byte.
                        contentStream.Seek(0, SeekOrigin.Begin);
                        content = Content.Create(contentStream, dataContractSurrogate);
                    }

                    if (content != null)
                    {
                        result = new Time
                        {
                            StartTime = content.Time.StartTime, 
                            StopTime = content.Time.StopTime
                        };
                    }
                }
            }
            catch (IOException e)
            {
                // Only IOException is traced and swallowed, leaving result null unless it was
                // already set; other exceptions propagate.
                Tracer.Write(TraceCategory.Route, TraceEventType.Error, Resources.TraceRouteHelperOpenFailed, path, e);
            }
            // For example, content with an uninitialized stop time causes a full open, and the
            // last element's UtcTime becomes the stop time. If the route has no elements, the
            // content times are kept.
            if ((result != null) && (!result.StopTime.Initialized || (result.StopTime == UtcTime.MinValue)))
            {
                using (Route route = new Route(dataContractSurrogate, container))
                {
                    route.Open(new Uri(path));

                    IIdentifiable last = route.Elements.LastOrDefault();
                    if (last != null)
                    {
                        result = new Time(result.StartTime, last.UtcTime);
                    }
                }
            }
            // Callers never get null: a failed read yields MinValue for both start and stop.
            return result ?? new Time(UtcTime.MinValue, UtcTime.MinValue);
        }
    }
}
