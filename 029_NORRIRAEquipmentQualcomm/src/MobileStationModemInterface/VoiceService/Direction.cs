/*
 * Call direction: MoCall (1), MtCall (2), or Unknown (0).
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService
{
    enum Direction
    {
        Unknown = 0x00,
        MoCall = 0x01,
        MtCall = 0x02
    }
}
