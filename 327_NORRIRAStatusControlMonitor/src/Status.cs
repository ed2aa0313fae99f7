/*
 * The numeric order matters: monitors keep the highest value when combining, so ConnectionError
 * wins.
 */
namespace NORRIRA.StatusControlMonitor
{
    public enum Status
    {
        Reset = -1,
        Disconnected = 0,
        ManuallyDisconnected = 1,
        Connected = 2,
        Degraded = 3,
        ConnectionError = 4,
    }
}
