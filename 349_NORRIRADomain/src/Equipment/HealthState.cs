/*
 * Health levels numbered 0 to 5: uninitialized, ok, then needs to reconnect, restart, reboot and
 * reboot now.
 */
namespace NORRIRA.Domain.Equipment
{
    public enum HealthState
    {
        Uninitialized = 0,
        Ok = 1,
        NeedReconnect = 2,
        NeedRestart = 3,
        NeedReboot = 4,
        NeedRebootNow = 5,
    }




}
