/*
 * SMS receive error causes, including a receive-specific failure.
 */
namespace NORRIRA.Equipment.Data
{
    internal enum SmsReceiveErrorType
    {
        Unknown = 0x0000,
        Timeout = 0x0001,
        EquipmentCommunicationFailure = 0x1000,
        ReceiveSmsFailure = 0x2021,
    }
}
