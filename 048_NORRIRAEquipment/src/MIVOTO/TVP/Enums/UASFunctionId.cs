/*
 * Enum with one member, MessageControl, which has the value 0.
 */
namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    public enum UASFunctionId
    {
        MessageControl
    }
}
