/*
 * Names two ways of moving DM data: API or Serial.
 */
namespace NORRIRA.Equipment.Quavilor.C2xx
{
    public enum DmTransferType
    {
        API,
        Serial
    }
}
