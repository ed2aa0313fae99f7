/*
 * Voice call states numbered 0 to 10, where End is 9 and SetupMtCall (0x0A) is 10.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService
{
    enum CallState
    {
        Unknown = 0x00,
        Origination = 0x01,
        Incoming = 0x02,
        Conversation = 0x03,
        OriginationWaiting = 0x04,
        Alerting = 0x05,
        Hold = 0x06,
        Waiting = 0x07,
        Disconnecting = 0x08,
        End = 0x09,
        SetupMtCall = 0x0A
    }
}
