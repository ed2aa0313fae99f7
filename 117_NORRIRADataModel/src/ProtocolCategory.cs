/*
 * Each protocol has an explicit number, so members keep their values whatever order they are in.
 */
namespace NORRIRA.DataModel
{
  public enum ProtocolCategory
  {
    None = 0,

    NMEA = 1,

    Ntm2 = 2,

    Pctel = 3,

    Tvp = 4
  }
}
