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
        NeedsComputerRestart = 5,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Warning = NeedsReactivate,
        OperationalProblem = NeedsDeviceRestart,
        // 064 RefinementEMP's name for a health that may be impaired (the first escalation, as Warning; guess).
        PossiblyImpaired = NeedsReactivate,
        // Names that 088 RefinementPCTEL uses (aliases of the member they name, else new numbers; guesses).
        Error = 6,
        Unhealthy = 7,
        // 097 RefinementRohdeSchwarz's name for the health after an error report, a no-data timeout or a disconnect
        // (a new number, above the others: the worst; guess).
        Severe = 8,
    }
}
