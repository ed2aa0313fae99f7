/*
 * A band made of separate uplink and downlink single bands.
 */
namespace NORRIRA.Business
{
    public interface IPairedBand : IBand
    {
      ISingleBand UplinkBand { get; }
      ISingleBand DownlinkBand { get; }
    }
}
