namespace NORRIRA.Business
{
    public enum EquipmentHealth
    {
        Unknown = 0,
        Healthy = 1,
        /// <summary>
        /// Values 2 to 5 escalate from reactivating to restarting the computer.
        /// </summary>
        NeedsReactivate = 2,
        NeedsDeviceRestart = 3,
        NeedsApplicationRestart = 4,
        NeedsComputerRestart = 5
    }
}
