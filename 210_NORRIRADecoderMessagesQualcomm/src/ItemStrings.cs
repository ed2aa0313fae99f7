// Written: the fault texts IEq_HsdpaConfig_DownlinkHsChannelConfigV2's range checks read; the table stood nowhere.
// Each text in its plainest form from its name.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class ItemStrings
    {
        internal const string CFN = "CFN";
        internal const string CfgDbIndexNotWithinValidRange = "Configuration database index not within the valid range";
        internal const string DLDPCH_TCSOutOfRange = "DL DPCH tick command sent out of range";
        internal const string GlobalCfnOutOfRange = "Global CFN out of range";
        internal const string HSPDSCHIdentity = "HS-PDSCH identity";
        internal const string Invalid = "Invalid";
        internal const string InvalidHsCellIndex = "Invalid HS cell index";
        internal const string PSCOutofRange = "PSC out of range";
    }
}
