/*
 * Lists the kinds of transmission kept in a HARQ process's history.
 */
namespace NORRIRA.Refinement.MIVOTO
{
    internal enum TransmissionType
    {
        Initial,
        Retransmission,
        NoTransmission,
        TooLate
    }
}
