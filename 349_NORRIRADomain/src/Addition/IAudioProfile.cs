/*
 * Declares an addition that applies an audio profile named by file.
 */
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    public interface IAudioProfile : IAddition
    {
        bool SetAudioProfile(string fileName);
    }
}
