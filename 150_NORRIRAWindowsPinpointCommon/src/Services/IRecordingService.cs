using System.Threading.Tasks;
using NORRIRA.IdentityRepository;
using NORRIRA.Windows.Pinpoint.Common.IndoorData;

namespace NORRIRA.Windows.Pinpoint.Common.Services
{
    // The recording service deals with starting and stopping going indoors.
    public interface IRecordingService
    {
        // Start a recording to the given file in the given format.
        Identity Start(string fileName, FileFormat fileFormat);

        // Stop all recording.
        Task<bool> StopAsync();
    }
}
