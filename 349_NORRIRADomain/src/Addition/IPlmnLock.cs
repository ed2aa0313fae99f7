/*
 * Declares an addition that reports a PLMN status flag and the current PLMN lock, and sets a lock
 * from a string.
 */
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    [CategoryGridCategory("StringPlmnControlName", typeof(Resources))]
    public interface IPlmnLock : IAddition
    {
        bool GetPlmnStatus { get; }

        string CurrentPlmnLock { get; }

        bool SetPlmnLock(string plmn);
    }
}
