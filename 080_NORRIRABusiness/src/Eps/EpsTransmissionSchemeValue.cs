namespace NORRIRA.Business.Eps
{
    public enum EpsTransmissionSchemeValue
    {
        /// <summary>
        /// Declared in NORRIRA.Business.Eps; Invalid is zero, so a default value is never a real
        /// scheme.
        /// </summary>
        Invalid = 0,
        SingleAntennaPort0 = 1,
        TransmitDiversity = 2,
        OpenLoopSpatialMultiplexing = 3,
        ClosedLoopSpatialMultiplexing = 4,
        MultiUserMimo = 5,
        ClosedLoopRankOnePrecoding = 6,
        SingleAntennaPort5 = 7,
        SingleAntennaPort7 = 8,
        DualLayerBeamformingPort78 = 9,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        CddSmallDelayClosedLoopSpatialMultiplexin = 10,
        CddLargeDelayClosedLoopSpatialMultiplexin = 11,
        OnlyUeSpecificRsBasedBeamforming = 12,
        SinglePort = 13,
        SinglePortCrs = 14,
        CddLargeDelayOpenLoopSpatialMultiplexing = 15,
        ClosedLoopPrecoding = 16,
        Unknown = 17,
    }
}
