/*
 * PS detach error causes: unknown, timeout, equipment communication failure.
 */
namespace NORRIRA.Equipment.Data
{
    internal enum PSDetachErrorType
    {
        Unknown = 0x0000,
        Timeout = 0x0001,
        EquipmentCommunicationFailure = 0x1000,
    }
}
