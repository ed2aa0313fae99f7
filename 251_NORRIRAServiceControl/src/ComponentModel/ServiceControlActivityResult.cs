/*
 * Result codes with explicit values; 6 has no member, so stored integers are not a contiguous
 * range.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    public enum ServiceControlActivityResult
    {
        None = 0,
        Failed = 1,
        Succeeded = 2,
        UserStopped = 3,
        DurationStopped = 4,
        EventStopped = 5,
        ServiceProviderRestartStopped = 7,
        ApplicationRestartStopped = 8,
    }
}
