namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    
    
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum TvpRrcState
    {
        
        CellDch = 0,
        
        CellFach = 1,
        
        CellPch = 2,
        
        UraPch = 3,
        
        Idle = 4,
        
        Passive = 5,
        
        Null = 6,
        // Named by 191's table of this enumeration from another version (numbers not known; guess: after the last).
        Disconnected = 7,
        Unknown = 8,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        Connected = 9,
        Initial = 10,
        RRC_STATE_IDLE = 11,
        IDLE = Idle,
        NORRIRA_RRC_DEDICATED = 12,
        CellPassive = Passive,
    }
}
