/*
 * Enumerations that give names to the numeric entity and group identifiers carried by Nokia trace
 * messages. EntityId picks the protocol entity, and each TraceGroups enum lists the group numbers
 * defined under one entity, so the same number means different groups under different entities.
 * Every value is set explicitly so each name stays tied to its number no matter how members are
 * reordered. The largest values here line up with the range limits in NokiaConstants.
 */
namespace NORRIRA.Equipment.Nokia.Enums
{

    #region EntityId
    /// <summary>
    /// Defined entity numbers are 0 to 5 and 7; the highest, Location = 7, equals
    /// NokiaConstants.EntityUpperBound.
    /// </summary>
    internal enum EntityId
    {
        Control   = 0,
        GsmL1     = 1,
        Gsm       = 2,
        WcdmaL1   = 3,
        Wcdma     = 4,
        CoreNetwork = 5,
        Location  = 7
    }
    #endregion

    #region Group Ids
    /// <summary>
    /// The control entity defines a single group, 0.
    /// </summary>
    internal enum ControlTraceGroups
    {
        TraceControlInformation = 0
    }

    internal enum LocationTraceGroups
    {
        LocationInformation = 0
    }

    /// <summary>
    /// Group numbers 0 to 2 for the GSM layer 1 entity.
    /// </summary>
    internal enum GsmL1TraceGroups
    {
        CIAverage              = 0,
        FrameErasuerRateCounters = 1,
        AmrInformation         = 2
    }

    /// <summary>
    /// This is the largest group set; its top value, PhAtCommandResponses = 22, equals
    /// NokiaConstants.GroupUpperBound, so that bound covers every GSM group.
    /// </summary>
    internal enum GsmTraceGroups
    {
        MacPdu                    = 0,
        MacPacketSystemInformation = 1,
        MacRandomAccess           = 2,
        MacTimer                  = 3,
        MacMiscellaneous          = 4,
        RlcDataBlocks            = 5,
        RlcCounters              = 6,
        RlcTimers                = 7,
        RlcMiscellaneous         = 8,
        RrPdu                    = 9,
        RrSystemInformation      = 10,
        RrRandomAccess           = 11,
        RrTimer                  = 12,
        PhCounters               = 13,
        PhL1ConstrolBlocks         = 14,
        PhMeasurements           = 15,
        PhCellParameters         = 16,
        PhMiscellaneous          = 17,
        AdjacentChannelMeasurements = 18,
        ScanningResults          = 19,
        LlcPduInformation         = 20,
        LlcMiscellaneous         = 21,
        PhAtCommandResponses     = 22,
    }

    /// <summary>
    /// Group numbers 0 to 7 for the WCDMA layer 1 entity.
    /// </summary>
    internal enum WcdmaL1TraceGroups
    {
        WcdmaHsdpa           = 0,
        Measurements       = 1,
        PowerControlStatus = 2,
        DlChannelQuality   = 3,
        RachInformation    = 4,
        TransmissionGapInformation = 5,
        WcdmaHsupa           = 6,
        PagingInformation  = 7
    }

    /// <summary>
    /// Groups run without gaps from 0 to 20, which stays inside GroupUpperBound 22.
    /// </summary>
    internal enum WcdmaTraceGroups
    {
        RrcPeerMessage                = 0,
        RrcState                      = 1,
        PhysicalChannelStatus         = 2,
        L3TimerExpiry                 = 3,
        RadioLinkFailure              = 4,
        RlcLinkError                  = 5,
        ChannelLost                   = 6,
        RlcUserRadioBearerDataMessageShort  = 7,
        RlcUserRadioBearerDataMessageExtended = 8,
        MeasurementEvents             = 9,
        NeighborCellLists             = 10,
        RlcSignalingRadioBearerMessage = 11,
        RlcUserRadioBearerControlMessage = 12,
        ScanningResults               = 13,
        NtmSupplementaryTraces        = 14,
        RrcEDchInformation            = 15,
        MacESInformation                = 16,
        UserRadioBearerThroughput     = 17,
        MacAmrRateUpdateInformation   = 18,
        CellReselectionInformation    = 19,
        CellCampingInformation        = 20
    }

    /// <summary>
    /// Group numbers for the core network entity run from 0 to 18.
    /// </summary>
    internal enum CoreNetworkTraceGroups
    {
        CsdNonTransparentBearerSignaling = 0,
        CsdNonTransparentBearerData      = 1,
        SsPdu                            = 2,
        SmsPdu                           = 3,
        SmsState                         = 4,
        SmsTimer                         = 5,
        CcPdu                            = 6,
        CcTimer                          = 7,
        CcState                          = 8,
        SmPdu                            = 9,
        SmTimer                          = 10,
        SmState                          = 11,
        MmPdu                            = 12,
        MmTimer                          = 13,
        RrlpPdu                          = 14,
        GmmPdu                           = 15,
        GmmTimer                         = 16,
        NtmInformation                   = 17,
        NtmSupplementatryTraces          = 18,
        GmmState                         = 18,
    }
    #endregion
}
