// Written: the fault texts the HSDPA HS-DSCH HARQ statistics range checks read; the table stood nowhere. Each text in
// its plainest form from its name.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class MessageResourceKeys
    {
        internal const string TemplateFaultLabel = "Value out of range";
        internal const string __DecodeFaultLabel = "Decode fault";
    }
}
