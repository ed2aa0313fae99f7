/*
 * Declares a contract that maps a file to a MIME content type, with a Boolean result that reports
 * success.
 */
using System.IO;
using System.Net.Mime;

namespace NORRIRA.Route.RealTime
{
    internal interface IMimeTypeLookup
    {
        bool TryLookup(FileInfo path, out ContentType contentType);
    }
}
