/*
 * Message kinds: Request is 0, Response 1, Indication 2 and Reserved 3.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface
{
    public enum MessageType
    {
        Request,

        Response,

        Indication,

        /// <summary>
        /// According to spec
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1700:DoNotNameEnumValuesReserved", Justification = "According to spec")]
        Reserved
    }
}
