using NORRIRA.Core.Serialization;
namespace NORRIRA.Business
{
    public enum AmrCodecValue
    {
        Amr12p2,
        Amr10p2,
        Amr7p95,
        Amr7p40,
        Amr6p70,
        Amr5p90,
        Amr5p15,
        Amr4p75,
        AmrWb6p60,
        AmrWb8p85,
        AmrWb12p65,
        AmrWb14p25,
        AmrWb15p85,
        AmrWb18p25,
        AmrWb19p85,
        AmrWb23p05,
        AmrWb23p85,
        /// <summary>
        /// Equals 17, the count of rate values above it; Sid and later values are pinned from 50
        /// upward.
        /// </summary>
        MaxAmrCodecs,
        Sid = 50,
        NoSpeech = 51,
        Sacch = 52,
        UnknownCodec = 53,

        // The refinement utilities' (107) names for the values above, one naming per file: the RTP packet size and
        // WCDMA SQI tables (N...), the GSM SQI tables (Mode_...), the GSM speech codec converter (R..., WBR...), the DTX
        // TFCI speech types (Amr..., AmrWb...) and the GSM AMR blocks (FullRate...). RateInvalid is the first value past
        // the rates (the codec usage counts the codecs below it); Undetermined is the DTX speech type of a SID or no
        // data transport block set, apart from Undefined (no speech type found); both are values of their own (guesses).
        N1220 = Amr12p2, Mode_12_20 = Amr12p2, R12_2 = Amr12p2, Amr122 = Amr12p2,
        N1020 = Amr10p2, Mode_10_20 = Amr10p2, R10_2 = Amr10p2, Amr102 = Amr10p2,
        N795 = Amr7p95, Mode_7_95 = Amr7p95, R7_95 = Amr7p95, Amr795 = Amr7p95, FullRate7_95kbit = Amr7p95,
        N740 = Amr7p40, Mode_7_40 = Amr7p40, R7_4 = Amr7p40, Amr740 = Amr7p40, FullRate7_40kbit = Amr7p40,
        N670 = Amr6p70, Mode_6_70 = Amr6p70, R6_7 = Amr6p70, Amr670 = Amr6p70, FullRate6_70kbit = Amr6p70,
        N590 = Amr5p90, Mode_5_90 = Amr5p90, R5_9 = Amr5p90, Amr590 = Amr5p90, FullRate5_90kbit = Amr5p90,
        N515 = Amr5p15, Mode_5_15 = Amr5p15, R5_2 = Amr5p15, Amr515 = Amr5p15, FullRate5_15kbit = Amr5p15,
        N475 = Amr4p75, Mode_4_75 = Amr4p75, R4_75 = Amr4p75, Amr475 = Amr4p75, FullRate4_75kbit = Amr4p75,
        N660 = AmrWb6p60, WBR6_60 = AmrWb6p60, AmrWb660 = AmrWb6p60,
        N885 = AmrWb8p85, WBR8_85 = AmrWb8p85, AmrWb885 = AmrWb8p85,
        N1265 = AmrWb12p65, WBR12_65 = AmrWb12p65, AmrWb1265 = AmrWb12p65,
        N1425 = AmrWb14p25, AmrWb1425 = AmrWb14p25,
        N1585 = AmrWb15p85, AmrWb1585 = AmrWb15p85,
        N1825 = AmrWb18p25, AmrWb1825 = AmrWb18p25,
        N1985 = AmrWb19p85, AmrWb1985 = AmrWb19p85,
        N2305 = AmrWb23p05, AmrWb2305 = AmrWb23p05,
        N2385 = AmrWb23p85, AmrWb2385 = AmrWb23p85,
        RateInvalid = MaxAmrCodecs,
        RateSid = Sid,
        SID80 = Sid,
        NoData = NoSpeech,
        Unknown = UnknownCodec,
        Undefined = UnknownCodec,
        Undetermined = 54,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Amr2385 = 55,
        SpeechLost = 56,
        Amr660 = 57,
        Amr885 = 58,
        Amr1265 = 59,
        Amr1585 = 60,
    }
}
