/*
 * Declares a prioritized addition that sets the volume from an integer.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    public interface IVolume : IPrioritizedAddition, IAddition
    {
        bool SetVolume(int volume);
    }
}
