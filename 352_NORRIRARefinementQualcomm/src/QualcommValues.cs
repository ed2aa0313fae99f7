namespace NORRIRA.Refinement.Qualcomm
{
    using System;

    // The names under which the Qualcomm composers read raw values of 210's messages (bytes of a log record or a
    // diagnostic response); they stood nowhere. Written from their callers: each type holds the members its callers
    // name. The numbers are guesses where noted (no message, text formatter or table of this tree gives them).

    /// <summary>The phone state byte of the Qualcomm phone state response (210 QualcommPhoneStateResponse.PHONE_STATE);
    /// numbered in the order ModeComposer lists them (guess).</summary>
    internal enum QualcommPhoneState : byte
    {
        IsOffline = 0,
        IsPowerDown = 1,
        IsOnline = 2,
        IsMsOriginating = 3,
        IsConversation = 4,
        InTc = 5,
        IsIncomingCdmaSms = 6,
        IsConveringShortDataBurst = 7,
        IsCallControlBeingPerformed = 8,
        IsTestControlMode = 9,
        IsLpmSetPending = 10,
        IsConvertingLpm = 11,
        IsCampedNoservice = 12,
    }

    /// <summary>The phone state byte of the Qualcomm subsystem phone state response
    /// (IeQualcommSubsystemPhoneStateContents.PHONE_STATE), numbered in the order CdmaPhoneStateComposer lists them (guess).</summary>
    internal static class QualcommSubsystemPhoneState
    {
        internal const byte PHONE_STATE_POWERUP = 0;
        internal const byte PHONE_STATE_RELEASED = 1;
        internal const byte PHONE_STATE_EVDO_ACQ_IDLE = 2;
        internal const byte PHONE_STATE_DIGITAL_FADE = 3;
        internal const byte PHONE_STATE_HYBRID_FADE = 4;
        internal const byte PHONE_STATE_1X_ORIGINATION = 5;
        internal const byte PHONE_STATE_1X_PAGE_RESPONSE = 6;
        internal const byte PHONE_STATE_1X_CALL_ORIGINATION = 7;
        internal const byte PHONE_STATE_HYBRID_ORIGINATOR_REDIRECT = 8;
        internal const byte PHONE_STATE_1X_SMS = 9;
        internal const byte PHONE_STATE_HYBRID_ORIGINATION = 10;
        internal const byte PHONE_STATE_GPS_SMS = 11;
        internal const byte PHONE_STATE_EVDO_SMS = 12;
        internal const byte PHONE_STATE_1X_PAGING = 13;
        internal const byte PHONE_STATE_1X_TRAFFIC = 14;
        internal const byte PHONE_STATE_1X_SO_NEG = 15;
        internal const byte PHONE_STATE_1X_TERMINATION = 16;
        internal const byte PHONE_STATE_1X_ACQ_IDLE = 17;
        internal const byte PHONE_STATE_EVDO_PAGING = 18;
        internal const byte PHONE_STATE_EVDO_PAGE_RESPONSE = 19;
        internal const byte PHONE_STATE_HYBRID_IDLE = 20;
        internal const byte PHONE_STATE_HYBRID_TERMINATION = 21;
        internal const byte PHONE_STATE_HYBRID_DDTM = 22;
    }

    /// <summary>The WCDMA RRC state byte of 210's QualcommRrcState, numbered as 210's TDSRrcStateEnum numbers the TD-SCDMA
    /// RRC states (idle/disconnected 0, connecting 1, CELL_FACH 2, CELL_DCH 3, CELL_PCH 4, URA_PCH 5); out of service
    /// follows (guess).</summary>
    internal enum QualcommRrcStateEnum : byte
    {
        RRCUeStateIDLE = 0,
        RRCUeStateCONNECTING = 1,
        RRCUeStateCELL_FACH = 2,
        RRCUeStateCELL_DCH = 3,
        RRCUeStateCELL_PCH = 4,
        RRCUeStateURA_PCH = 5,
        RRCUeStateOUT_OF_SERVICE = 6,
    }

    /// <summary>The AMR uplink frame type of the Qualcomm vocoder packets (guess: good 0, bad frame 1).</summary>
    internal enum UmtsUlFrameType
    {
        Good = 0,
        Bfi = 1,
    }

    /// <summary>The AMR downlink frame quality indicator of the Qualcomm vocoder packets (guess: good 0, bad frame 1).</summary>
    internal enum UmtsDlFrameType
    {
        FQI_GOOD = 0,
        FQI_BFI = 1,
    }

    /// <summary>The physical channel byte of 210's RLP frame records (IeRlpFramesEx.PHY_CHAN); guess: fundamental 0,
    /// supplemental 0 1.</summary>
    internal enum PhyChanIdentifier : byte
    {
        Fch = 0,
        Sch0 = 1,
    }

    /// <summary>The cell set of a WCDMA search task; guess: active set 1 as QualcommUtility.GetCellType reads the
    /// task's cell set, not used 0xFFFF.</summary>
    internal enum eCellSetWcdma : ushort
    {
        ACTIVE_SET = 1,
        NOT_USED = 0xFFFF,
    }

    /// <summary>The result code byte of the NORRIRA diagnostic responses (210 IeNORRIRA_RESULT_CODE.code); success 0 (guess).</summary>
    internal static class MessageResultCode
    {
        internal const byte Success = 0;
    }

    /// <summary>The service type byte of 210's QualcommUmtsNasMmCharacteristics; no service 0 (guess).</summary>
    internal static class QualcommNetworkServiceType
    {
        internal const byte UmtsNoService = 0;
    }

    /// <summary>The result byte of the 1xEV-DO connection attempt; session opened 0 (guess).</summary>
    internal enum Qualcomm1xEvDoConnectionAttemptResult : byte
    {
        SessionOpened = 0,
    }

    /// <summary>The connected state byte of 210's Qualcomm1xEvdoState; idle 0, connected 1 (guess).</summary>
    internal static class EvdoConnectedStateIe
    {
        internal const byte Idle = 0;
        internal const byte Connected = 1;
    }

    /// <summary>The array builder WcdmaSirComposer builds its slot format table with: the array of the items given.</summary>
    internal static class UtilityModule
    {
        internal static class ArrayModule
        {
            internal static T[] create<T>(params T[] items)
            {
                return items;
            }
        }
    }

    /// <summary>The cell set of a WCDMA list search task (210's task CellSet byte): active set 1, as
    /// QualcommUtility.GetCellType reads it.</summary>
    internal enum CellSet
    {
        ActiveSet = 1,
    }

    /// <summary>The disconnect cause byte of 131's InternalDeviceDisconnect; the device unplugged 1 (guess).</summary>
    internal static class InternalDeviceDisconnect_DisconnectCause
    {
        internal const byte deviceUnplugged = 1;
    }

    /// <summary>The report timing limits of the RLC and EV-DO rate composers, in milliseconds (guesses: a report closer
    /// than the supervision time to the previous one is a repeat; one further than the stale timeout starts anew).</summary>
    internal static class QualcommReportTiming
    {
        internal const double MessageAvailabilitySupervisionTime = 100;
        internal const double StaleMessageTimeout = 5000;
        internal const uint MaximumTimeDifferenceBetweenSamplesInMilliseconds = 5000;
    }
}
