namespace NORRIRA.Business.Eps
{
    public enum EpsTransmissionModeValue
    {
        /// <summary>
        /// TransmissionModeN has value N; zero is Invalid, so a default is never a real mode.
        /// </summary>
        Invalid = 0,
        TransmissionMode1 = 1,
        TransmissionMode2 = 2,
        TransmissionMode3 = 3,
        TransmissionMode4 = 4,
        TransmissionMode5 = 5,
        TransmissionMode6 = 6,
        TransmissionMode7 = 7,
        TransmissionMode8 = 8,
        TransmissionMode9 = 9,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Tm1 = 10,
        Tm2 = 11,
        Tm3 = 12,
        Tm4 = 13,
        Tm5 = 14,
        Tm6 = 15,
        Tm7 = 16,
        Tm8 = 17,
        Tm9 = 18,
        // Names 183 (HiSilicon refinement) gives these values.
        SinglePort0 = TransmissionMode1,
        TxDiversity = TransmissionMode2,
        OpenLoopSpatialMultiplexing = TransmissionMode3,
        ClosedLoopSpatialMultiplexing = TransmissionMode4,
        MultiUserMimoMultipleLayer = TransmissionMode5,
        ClosedLoopSpatialMultiplexing1Layer = TransmissionMode6,
        SingleLayerBeamforming7 = TransmissionMode7,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        TransmitDiversity = 19,
        MultiUserMimo = 20,
        ClosedLoopRankOnePrecoding = 21,
        BeamForming = 22,
        SingleAntennaPortZero = 23,
        // Names the Melvovo refinement (324) gives these values (its code n maps to transmission mode n).
        Undefined = Invalid,
        OneTransmitAntennaPortUsingReferenceSymbolsPort0 = TransmissionMode1,
        TwoTransmitAntennaPortTransmitDiversity = TransmissionMode2,
        OpenLoopSpatialMultiplexingWithTransmitDiversity = TransmissionMode3,
        ClosedLoopSpatialMultiplexingPossiblyWithTransmitDiversity = TransmissionMode4,
        ClosedLoopRank1SpatialMultiplexingAssociatedWithFeedbackRank1 = TransmissionMode6,
        OneTransmitAntennaPortUsingUeSpecificReferenceSymbolsPort5 = TransmissionMode7,
        DualLayerTransmissionPortsSevenAndEight = TransmissionMode8,
        TransmitDiversityWithUplinkAntennaSelection = TransmissionMode9,
    }
}
