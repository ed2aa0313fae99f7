// Written: the fault texts the TD-SCDMA FW UL DPCH encoding results and measurement quality result read for their
// version check, under names that are garbled (LayerContainer.Local, NORRIRA_Decoder_Messages_Qualcomm.FilterOptions);
// they stood nowhere. Written from the check: the field name and the range.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class LayerContainer
    {
        internal const string Local = "Version";
    }

    internal static class NORRIRA_Decoder_Messages_Qualcomm
    {
        internal const string FilterOptions = "Supported version";
    }
}
