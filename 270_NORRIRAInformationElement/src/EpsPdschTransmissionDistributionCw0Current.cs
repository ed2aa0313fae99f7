using System;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// A percentage list for codeword 0, indexed by these keys. Index 0 is residual errors, 1 is
    /// first transmission and 2 to 8 are retransmissions. Index 8 also collects any later
    /// retransmissions, so keys run 0 to 8, the same layout as codeword 1.
    /// </summary>
    public sealed partial class EpsPdschTransmissionDistributionCw0Current
        : InformationElementIReadOnlyListPercentageValue<EpsPdschTransmissionDistributionCw0Current>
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
        /// Key Distribution - Fifth Retransmission
        /// </summary>
        public const Int32 KeyFifthRetransmission = 6;

        /// <summary>
        /// Key Distribution - Sixth Retransmission
        /// </summary>
        public const Int32 KeySixthRetransmission = 7;

        /// <summary>
        /// Key Distribution - Seventh or Later Retransmission
        /// </summary>
        public const Int32 KeySeventhOrLaterRetransmission = 8;
    }
}
