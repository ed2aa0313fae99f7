/*
 * Sender role: control point is 0x00 and service is 0x01.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface
{
    public enum SenderType
    {
        ControlPoint = 0x00,

        Service = 0x01
    }
}
