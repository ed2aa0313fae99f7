/*
 * Byte codes 0, 1 and 2 for the three common data-out commands.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum
{
    public enum CommonDataOutCommandType : byte
    {
        BasicInformation,
        CellInformation,
        DataInformation
    }
}
