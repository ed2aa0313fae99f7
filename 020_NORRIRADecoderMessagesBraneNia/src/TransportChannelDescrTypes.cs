namespace NORRIRA.Decoder.Messages.BraneNia
{
    // Written: the codings of a transport channel description's TypeDirection byte under the names 064's EMP composers
    // give them (they stood nowhere). 191 codes the direction 0 = uplink, 1 = downlink, 2 = both; the channel types
    // follow that order (EDCH uplink next: a guess).
    public partial class IeTransportChannelDescr
    {
        public enum ALL : byte
        {
            UpLink = 0,
            DownLink = 1,
            Both = 2,
        }
    }

    public partial class TvpTransportChannelDescription
    {
        public enum IeTransportChannelDescrType : byte
        {
            DCHUplink = 0,
            DCHDownlink = 1,
            DCHBI = 2,
            EDCHUplink = 3,
        }
    }
}
