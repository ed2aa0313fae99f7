/*
 * Extension method that turns a NetworkBandwidthErrorType into an ErrorCauseIdentity by a plain
 * cast of the value.
 */
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf205
{
    internal static class NetworkBandwidthErrorCause
    {
        public static ErrorCauseIdentity Create(this NetworkBandwidthErrorType value)
        {
            return (ErrorCauseIdentity)value;
        }
    }
}
