/*
 * Voice call radio mode codes, running from 0 (unknown) to 5.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService
{
    enum Mode
    {
        Unknown = 0x00,
        Cdma = 0x01,
        Gsm = 0x02,
        Umts = 0x03,
        Lte = 0x04,
        TdScdma = 0x05
    }
}
