namespace NORRIRA.Decoder.Messages.Datang
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;

    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum RrcModuleState
    {
        CellDch,
        CellFach,
        CellPch,
        UraPch,
        Idle,
        // The RRC module states that 344's RrcModuleStateTable names (guess: numbered in the table's order, so they
        // share their numbers with the states above).
        Null = 0,
        ConnectionIdleSuspended = 1,
        WaitForRACHAllocation = 2,
        Active = 3,
        WaitForAccessFailureReport = 4,
        // Names that the Datang/Norvelio refinement (134) uses (aliases of the member they name, else new numbers; guesses).
        RrcIdle = Idle,
        URaPch = UraPch,
    }
}
