namespace NORRIRA.Equipment.HiSilicon.Enums
{
    using System;

    /// <summary>
    /// Enum for band.
    /// </summary>
    public enum BandIndicator
    {
        /// <summary>
        /// None.
        /// </summary>
        None = 0,

        /// <summary>
        /// Band1
        /// </summary>
        Band1 = 1,

        /// <summary>
        /// Band2
        /// </summary>
        Band2 = 2,

        /// <summary>
        /// Band3
        /// </summary>
        Band3 = 3,

        /// <summary>
        /// Band4
        /// </summary>
        Band4 = 4,

        /// <summary>
        /// Band5
        /// </summary>
        Band5 = 5,

        /// <summary>
        /// Band6
        /// </summary>
        Band6 = 6,

        /// <summary>
        /// Band7
        /// </summary>
        Band7 = 7,

        /// <summary>
        /// Band8
        /// </summary>
        Band8 = 8,

        /// <summary>
        /// Band9
        /// </summary>
        Band9 = 9,

        /// <summary>
        /// Band10
        /// </summary>
        Band10 = 10,

        /// <summary>
        /// Band11
        /// </summary>
        Band11 = 11,  

        /// <summary>
        /// Band12
        /// </summary>
        Band12 = 12,

        /// <summary>
        /// Band13
        /// </summary>
        Band13 = 13,

        /// <summary>
        /// Band14
        /// </summary>
        Band14 = 14,

        /// <summary>
        /// Band15
        /// </summary>
        Band15 = 15,

        /// <summary>
        /// Band16
        /// </summary>
        Band16 = 16,

        /// <summary>
        /// Band17
        /// </summary>
        Band17 = 17,

        /// <summary>
        /// Band18
        /// </summary>
        Band18 = 18,

        /// <summary>
        /// Band19
        /// </summary>
        Band19 = 19,

        /// <summary>
        /// Band20
        /// </summary>
        Band20 = 20,

        /// <summary>
        /// Band21
        /// </summary>
        Band21 = 21,

        /// <summary>
        /// Band22
        /// </summary>
        Band22 = 22,

        /// <summary>
        /// Band23
        /// </summary>
        Band23 = 23,

        /// <summary>
        /// Band24
        /// </summary>
        Band24 = 24,

        /// <summary>
        /// Band25
        /// </summary>
        Band25 = 25,

        /// <summary>
        /// Band26
        /// </summary>
        Band26 = 26,

        /// <summary>
        /// Band27
        /// </summary>
        Band27 = 27,

        /// <summary>
        /// Band28
        /// </summary>
        Band28 = 28,

        /// <summary>
        /// Band29
        /// </summary>
        Band29 = 29,

        /// <summary>
        /// Band30
        /// </summary>
        Band30 = 30,

        /// <summary>
        /// Band31
        /// </summary>
        Band31 = 31,

        /// <summary>
        /// Band32
        /// </summary>
        Band32 = 32,

        /// <summary>
        /// Band33
        /// </summary>
        Band33 = 33,

        /// <summary>
        /// Band34
        /// </summary>
        Band34 = 34,

        /// <summary>
        /// Band35
        /// </summary>
        Band35 = 35,

        /// <summary>
        /// Band36
        /// </summary>
        Band36 = 36,

        /// <summary>
        /// Band37
        /// </summary>
        Band37 = 37,

        /// <summary>
        /// Band38
        /// </summary>
        Band38 = 38,

        /// <summary>
        /// Band39
        /// </summary>
        Band39 = 39,

        /// <summary>
        /// Band40
        /// </summary>
        Band40 = 40,

        /// <summary>
        /// Band41
        /// </summary>
        Band41 = 41,

        /// <summary>
        /// Band42
        /// </summary>
        Band42 = 42,
   
        /// <summary>
        /// Band43
        /// </summary>
        Band43 = 43,

        /// <summary>
        /// Band44
        /// </summary>
        Band44 = 44,

        /// <summary>
        /// Band45
        /// </summary>
        Band45 = 45,

        /// <summary>
        /// Band46
        /// </summary>
        Band46 = 46,

        /// <summary>
        /// Band47
        /// </summary>
        Band47 = 47,

        /// <summary>
        /// Band48
        /// </summary>
        Band48 = 48,

        /// <summary>
        /// Band49
        /// </summary>
        Band49 = 49,

        /// <summary>
        /// Band50
        /// </summary>
        Band50 = 50,

        /// <summary>
        /// Band51
        /// </summary>
        Band51 = 51,

        /// <summary>
        /// Band52
        /// </summary>
        Band52 = 52,

        /// <summary>
        /// Band53
        /// </summary>
        Band53 = 53,

        /// <summary>
        /// Band54
        /// </summary>
        Band54 = 54,

        /// <summary>
        /// Band55
        /// </summary>
        Band55 = 55,

        /// <summary>
        /// Band56
        /// </summary>
        Band56 = 56,

        /// <summary>
        /// Band57
        /// </summary>
        Band57 = 57,

        /// <summary>
        /// Band58
        /// </summary>
        Band58 = 58,

        /// <summary>
        /// Band59
        /// </summary>
        Band59 = 59,

        /// <summary>
        /// Band60
        /// </summary>
        Band60 = 60,

        /// <summary>
        /// Band61
        /// </summary>
        Band61 = 61,

        /// <summary>
        /// Band62
        /// </summary>
        Band62 = 62,

        /// <summary>
        /// Band63
        /// </summary>
        Band63 = 63,

        /// <summary>
        /// Band64 
        /// </summary>
        Band64 = 64,
    }

    /// <summary>
    /// Connection Socket Enums
    /// </summary>
    public enum ConnectionSocket
    {
        /// <summary>
        /// Lte command port.
        /// </summary>
        LteCommandPort = 0,
        
        /// <summary>
        /// Lte data port.
        /// </summary>
        LteDataPort,

        /// <summary>
        /// Gu command port.
        /// </summary>
        GuCommandPort,

        /// <summary>
        /// Gu data port.
        /// </summary>
        GuDataPort
    }

    /// <summary>
    /// Description for Connection status.
    /// </summary>
    public enum ConnectionStatus
    {
        /// <summary>
        /// Indicate disconnected status.
        /// </summary>
        Disconnected = 0,

        /// <summary>
        /// Indicate connected status.
        /// </summary>
        Connected,
    }

    /// <summary>
    /// Description for Lock result.
    /// </summary>
    public enum LockStatus
    {
        /// <summary>
        /// Indicate Unlock.
        /// </summary>
        Unlock,

        /// <summary>
        /// Indicate Lock.
        /// </summary>
        Lock
    }

    /// <summary>
    /// Description for Lock Type.
    /// </summary>
    public enum LockType
    {
        /// <summary>
        /// Lock frequency.
        /// </summary>
        LockFrequency,

        /// <summary>
        /// Lock cell.
        /// </summary>
        LockCell,

        /// <summary>
        /// Lock frequency band.
        /// </summary>
        LockFrequencyBand
    }
    
    /// <summary>
    /// Protocol version.
    /// </summary>
    public enum ProtocolVersion
    {
        /// <summary>
        /// OM version 7.0.0
        /// </summary>
        Version700,

        /// <summary>
        /// OM version 7.1.0
        /// </summary>
        Version710,

        // Other names the frames and the agent's authentication use for these, and the older protocol the log switch
        // request still tells apart (a number of its own; a guess).
        V700 = Version700,
        V710 = Version710,
        Version515 = 2,
    }

    /// <summary>
    /// Description for Tech cat mode.
    /// </summary>
    public enum TechnologyCatMode
    {
        /// <summary>
        /// Invalid value.
        /// </summary>
        Invalid,

        /// <summary>
        /// GU mode.
        /// </summary>
        GU,

        /// <summary>
        /// LTE mode.
        /// </summary>
        LTE,

        /// <summary>
        /// TDSCDMA mode,
        /// </summary>
        TDSCDMA,

        // The frames' name for no technology given (the category mode then follows the protocol version).
        Unspecified = Invalid,
        ModeDefault = Invalid,
    }
}
