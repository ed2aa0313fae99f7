using NORRIRA.Domain.Route;
using NORRIRA.Windows.Pinpoint.Common.IndoorData;
using NORRIRA.Windows.Pinpoint.Common.Models;

namespace NORRIRA.Windows.Pinpoint.Common.Services
{
    // An IO service, exposing writing and reading of a given indoor data model.
    public interface IIndoorDataIoService
    {
        // Read a file from disk, returning the result of the stuff that has been read, 
        // and any errors.
        IndoorDataReadResult Read(string fileName);

        // Read an opened route into indoor data.
        IndoorDataReadResult ReadOpenedRoute(IRouteReader routeReader);

        // Write the indoor data to disk in the format given.
        bool Write(string fileName, FileFormat format, IIndoorDataStorage data);
    }

}
