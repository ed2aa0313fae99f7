/*
 * Enum with one member, Undefined, which has the default value 0.
 */
namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    public enum UndefinedId
    {
        Undefined
    }
}
