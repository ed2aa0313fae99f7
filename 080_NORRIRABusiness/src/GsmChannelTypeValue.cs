namespace NORRIRA.Business
{
    public enum GsmChannelTypeValue
    {
        /// <summary>
        /// This type is zero, so a default value reads as it rather than Unknown.
        /// </summary>
        TchfFacchfSacchm = 0x00,
        TchfFacchfSacchf = 0x01,
        TchhAcchs = 0x02,
        Sdcch4Sacchc4Cbchsdcch4 = 0x04,
        Sdcch8Sacchc8Cbchsdcch8 = 0x08,
        TchfFacchfSacchmTn  = 0x10,
        BidirectionalTchfSacchm = 0x80,
        UnidirectionalTchfdSacchmd = 0x81,
        Bcch = 0xF0,
        Pdch = 0xF1,
        Pbcch = 0xF2,
        Unknown = 0xff,

        // The refinement utilities' (107) names (GsmTimeslotAndChannelType keeps each in one table, so those that stand
        // apart there are values of their own; guesses): TCH/F and TCH/F with FACCH/F, TCH/H (the ACCHs' and the other
        // sub-channel's), SDCCH/4 (on the CCCH) and SDCCH/8, PDTCH with its SACCH (and the 2 and 4 timeslot ones);
        // HalfRate and FullRate are the SQI algorithm's names of the TCH/H and TCH/F; Invalid no type at all.
        TchF = TchfFacchfSacchm,
        TchFacch = TchfFacchfSacchf,
        TchH = TchhAcchs,
        TchHalf = 0x03,
        SdcchOnCcch = Sdcch4Sacchc4Cbchsdcch4,
        SdcchOnSacch = Sdcch8Sacchc8Cbchsdcch8,
        PdtchSacch = Pdch,
        PdtchSacch2 = 0xF3,
        PdtchSacch4 = 0xF4,
        HalfRate = TchhAcchs,
        FullRate = TchfFacchfSacchm,
        Invalid = 0xFE,
        // Names that information element part 120 uses (added by ieenums.py; numbers and aliases are guesses).
        BcchCombined = 256,
        NotAssigned = 257,
        Reserved = 258,
        SdcchCombined = 259,
        SdcchSubchannel = 260,
        TchFullRate = 261,
        TchHalfRate = 262,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        TCH_PDCH_1SLOT = 263,
        TCH_PDCH_2SLOT = 264,
        Undefined = 265,
        PacketTchOrPducch = 266,
        PDCH_4SLOT = 267,
        TCHF = TchF,
        FullRateTchFRPlusSacch = 268,
        FullRateTchFRPlusFacchFRHalfRateTchHRPlusSacch = 269,
        HalfRateTchHRPlusSacch = 270,
        AdaptiveMultiRateFRPlusSacch = 271,
        MultiCallTch = 272,
        Drbd = 273,
        TchFullRateChannel = 274,
        TchFullRateChannelUplinkMuted = 275,
        TchFullRateChannelAMR = 276,
        TchFullRateChannelAMRUplinkMuted = 277,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        DataPacket = 278,
        Pdtch = 279,
        // Names 183 (HiSilicon refinement) gives these values.
        AnyCcch = 280,
        Sdcch4 = Sdcch4Sacchc4Cbchsdcch4,
        Sdcch8 = Sdcch8Sacchc8Cbchsdcch8,
        TchFull = TchF,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        GprsOrGsm0503Traffic = 281,
        TrafficChannel = 282,
        FullRateTrafficChannel = 283,
        HalfRateTrafficChannel = 284,
        // Names that 249 RefinementNokia uses (aliases of the member they name, else new numbers; guesses).
        TCH = 285,
        PCH = 286,
        OFF = 287,
        OtherVerboseDebugInfo = 288,
        Sdcch = 289,
        Other = 290,
        NA = 291,
        OtherDebugInfo = 292,
        Broadcast = 293,
        Tch = TCH,
        Pch = PCH,
        Agch = 294,
    }
}
