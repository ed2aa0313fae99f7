/*
 * Defines HSPA modulation and transport block size enums, an interface for per-carrier, per-stream
 * block count distributions, and the integer keys of an accumulated uplink transmission
 * distribution, where 0 is the initial transmission, 1 to 15 are retransmissions and 16 is
 * residual errors.
 */
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    public enum HspaModulationType
    {
        TypeQpsk,
        Type16Qam,
        Type64Qam,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Qpsk = TypeQpsk,
        Qam16 = 3,
        Qam64 = 4,
    }

    public enum HspaTransportBlockSizeType
    {
        OctetAligned,
        BitAligned,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        TransportBlockSizeTable16qam = 2,
        TransportBlockSizeTable64qam = 3,
    }

    /// <summary>
    /// Value maps an integer key to an integer count.
    /// </summary>
    public interface IHspaTransportBlockSizeDistribution
    {
        IReadOnlyDictionary<int, int> Value { get; }

        int GetTotalBlockCount(int carrierIndex, int streamIndex);
    }

    public sealed partial class HspaUplinkTransmissionDistributionRateAccumulated :
        InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListPercentageValue
        <HspaUplinkTransmissionDistributionRateAccumulated>
    {
        /// <summary>
        /// Seventeen keys run from 0 to 16 with no gaps, so each retransmission key equals its
        /// ordinal position.
        /// </summary>
        public const int InitialTransmissionKey = 0;
        public const int RetransmissionFirstKey = 1;
        public const int RetransmissionSecondKey = 2;
        public const int RetransmissionThirdKey = 3;
        public const int RetransmissionFourthKey = 4;
        public const int RetransmissionFifthKey = 5;
        public const int RetransmissionSixthKey = 6;
        public const int RetransmissionSeventhKey = 7;
        public const int RetransmissionEighthKey = 8;
        public const int RetransmissionNinthKey = 9;
        public const int RetransmissionTenthKey = 10;
        public const int RetransmissionEleventhKey = 11;
        public const int RetransmissionTwelfthKey = 12;
        public const int RetransmissionThirteenthKey = 13;
        public const int RetransmissionFourteenthKey = 14;
        public const int RetransmissionFifteenthKey = 15;
        public const int ResidualErrorsKey = 16;
    }
}
