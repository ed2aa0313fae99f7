using System;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// An uplink percentage list indexed by these keys. Index 0 is residual errors, 1 is first
    /// transmission and 2 to 6 are retransmissions. Index 6 also collects any later
    /// retransmissions, so keys stop at 6, unlike the PDSCH lists, which run to 8.
    /// </summary>
    public sealed partial class EpsPuschTransmissionDistributionCurrent
        : InformationElementIReadOnlyListPercentageValue<EpsPuschTransmissionDistributionCurrent>
    {
        /// <summary>
        /// Key final statistical result - Residual Errors
        /// </summary>
        public const Int32 KeyResidualErrors = 0;

        /// <summary>
        /// Key Distribution - First Transmission
        /// </summary>
        public const Int32 KeyFirstTransmission = 1;

        /// <summary>
        /// Key Distribution - First Retransmission
        /// </summary>
        public const Int32 KeyFirstRetransmission = 2;

        /// <summary>
        /// Key Distribution - Second Retransmission
        /// </summary>
        public const Int32 KeySecondRetransmission = 3;

        /// <summary>
        /// Key Distribution - Third Retransmission
        /// </summary>
        public const Int32 KeyThirdRetransmission = 4;

        /// <summary>
        /// Key Distribution - Fourth Retransmission
        /// </summary>
        public const Int32 KeyFourthRetransmission = 5;

        /// <summary>
        /// Key Distribution - Fifth or Later Retransmission
        /// </summary>
        public const Int32 KeyFifthOrLaterRetransmission = 6;
    }
}
