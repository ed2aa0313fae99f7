/*
 * Declares an addition that locks on a channel collection by lock type and toggles disabling
 * handover.
 */
using NORRIRA.Business;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    public interface IBandChannelControl : IAddition
    {
        bool LockOnChannels(BandChannelControlLockType type, BandChannelCollection channels);

        bool SetDisableHandover(bool disable);
    }
}
