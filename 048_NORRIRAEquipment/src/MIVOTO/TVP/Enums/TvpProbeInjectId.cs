/*
 * Byte-sized enum with two values: Probe is 0 and Inject is 1.
 */
namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    public enum TvpProbeInjectId : byte
    {
        Probe,
        Inject
    }
}
