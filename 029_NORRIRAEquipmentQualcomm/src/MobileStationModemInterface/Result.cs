namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface
{
    public enum Result
    {
        Success = 0x0000,

        Failure = 0x0001,

        // The name the PS attach/detach executers read success by.
        SUCCESSFUL = Success
    }
}
