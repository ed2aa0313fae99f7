namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// The kind of a UTRAN cell in a Qualcomm search task (active set, monitored, detected, ...), as QualcommUtility's
    /// GetCellType/GetPnCellType give it from a task's cell set; it stood nowhere. Written from its callers: the
    /// composers name one kind under several names, each an alias of the kind GetCellType/GetPnCellType return
    /// (guesses: Primary/Serving are the active cells GetCellType gives; NonPrimaryActiveSet and Candidate kinds
    /// that neither gives).
    /// </summary>
    internal enum UtranCellType
    {
        Other = 0,
        Active = 1,
        InvalidActive = 2,
        Monitored = 3,
        Detected = 4,
        Candidate = 5,
        NonPrimaryActiveSet = 6,
        ActiveSet = Active,
        kActiveCell = Active,
        kCandidateCell = Candidate,
        kDetectedCell = Detected,
        Primary = Active,
        Serving = Active,
        MonitoredNeighbor = Monitored,
        DefinedNeighbor = Monitored,
        DetectedNeighbor = Detected,
        NeighborDetected = Detected,
    }
}
