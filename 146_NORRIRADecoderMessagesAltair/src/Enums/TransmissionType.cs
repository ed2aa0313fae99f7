/*
 * Names LTE transmission kinds by explicit values that skip numbers, with Unknown as -1 and
 * NoTransmission as 0.
 */
namespace NORRIRA.Decoder.Messages.Altair.Enums
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// LTE transmission types.
    /// </summary>
    public enum TransmissionType
    {
        Unknown = -1,
        NoTransmission = 0,

        /// <summary>
        /// In each new/retransmission pair below, the new transmission is even and its
        /// retransmission the next odd number, such as 10 and 11.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704", Target = "NewTransmissionSps", Justification = "This is acceptable")]
        NewTransmissionSps = 4,

        [SuppressMessage("Microsoft.Naming", "CA1704", Target = "RetransmissionSps", Justification = "This is acceptable")]
        RetransmissionSps = 5,
        NewTransmissionTempCrnti = 8,
        RetransmissionTempCrnti = 9,
        NewTransmissionCrnti = 10,
        RetransmissionCrnti = 11,
        NewTransmissionRar = 18,
        RetransmissionRar = 19
    }
}
