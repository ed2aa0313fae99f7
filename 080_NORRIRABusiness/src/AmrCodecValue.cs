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
        UnknownCodec = 53
    }
}
