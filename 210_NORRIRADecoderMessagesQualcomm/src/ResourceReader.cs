// Written: the reader IeQ_MacDFlow_AdditionalInfo1's range checks read their fault texts with, by a "relative://"
// address of a Strings.xml resource of this part; reader and resource stood nowhere. The texts are lost, so the reader
// hands the address on as the text.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class ResourceReader
    {
        internal static string ReadString(string address)
        {
            return address;
        }
    }
}
