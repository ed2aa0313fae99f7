namespace NORRIRA.Business
{
    /// <summary>
    /// Implicit values with None as zero, unlike AqmAlgorithmType where zero is Unknown.
    /// </summary>
    public enum MosAlgorithmType
    {
        None,
        P8621,
        P863Narrowband,
        P863SuperWideband,
        Nonintrusive,

        /// <summary>
        /// PESQ (ITU-T P.862), the default of the on-device AQM MOS frame. No number is given in the code;
        /// it follows the others.
        /// </summary>
        Pesq,

        // Algorithms the quality measurement equipment (190) names that stand nowhere else.
        PSQMPlus,
        PESQLC,
        PESQWB,
        PerqualED,
        PerqualPowerSegPrior,
        PerqualBGSegV2,
        PerqualBGSegV3,

        // Other names 190 uses: P.862.1 (PESQ narrowband, played from the 8 kHz files), P.862 wideband,
        // POLQA narrowband and super wideband (P.863), non-intrusive.
        ITU_T_P862_1 = P8621,
        DirectCalculated = P8621,
        PESQ = Pesq,
        Polqa_NB = P863Narrowband,
        PolqaNB = P863Narrowband,
        POLQA_NarrowBand = P863Narrowband,
        PolqaNative = P863Narrowband,
        Polqa_SWB = P863SuperWideband,
        PolqaSuperWideband = P863SuperWideband,
        POLQA_SuperWideBand = P863SuperWideband,
        Polqa = P863SuperWideband,
        Non_Intrusive = Nonintrusive,

        // Algorithms the ACU device configuration (217) and PESQ equipment (336) name; no numbers in the code.
        ArrayEstimation = PerqualBGSegV3 + 1,
        LQO_UQO,

        // Algorithms the EMP/MIVOTO phone driver's (048) voice quality sessions name: POLQA narrowband under its names
        // (guesses), and values of their own.
        Polqa8kHz = P863Narrowband,
        PolqaV2_8K = P863Narrowband,
        Polqa16kHz = LQO_UQO + 1,
        Virtual_8K,
        Virtual_P863,
        // The algorithms the VoIP data services (176) name: the MeltaFen agent's own audio quality score, none (bypass) and the MOS-LQO that
        // its voice quality session selector leaves out (values of their own), and POLQA's short names (guesses).
        AudioQuality,
        Bypass,
        MosLqo,
        PolqaNb = P863Narrowband,
        PolqaSwb = P863SuperWideband,
        // The on-device driver's (036) names for the values above (guesses from the names); its internal WHISQ super wideband algorithm takes a value of its own.
        Nb = P863Narrowband,
        PesqITU_T_P_862 = Pesq,
        Polqa20NonIntrusive = Nonintrusive,
        WhisqSwb_Internal = MosLqo + 1,
        // The quality measurement refinement's (277) names: P.862 (PESQ); POLQA as Polqa above (its narrowband score composers
        // compare with Polqa); its POLQA wideband, OPOR and OPOP values of their own (guesses).
        P862 = Pesq,
        POLQA = Polqa,
        OPOR = WhisqSwb_Internal + 1,
        OPOP,
        PolqaWideband,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        DSMOS,
    }
}
