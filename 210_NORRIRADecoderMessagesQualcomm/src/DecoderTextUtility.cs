// Written: the table of numbered decoder texts that the WCDMA BLER and HSDPA decode status range checks read; it stood
// nowhere. Each text in its plainest form from the check that reads it (0/1 the decode status version, 2/3 the
// transport channel id, 4/5 the number of transport channels); a number no check reads is handed on as text.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System.Globalization;

    /// <summary>The source a decoder text is read from.</summary>
    internal enum DecodingSource
    {
        Standard,
    }

    internal static class DecoderTextUtility
    {
        internal static string GetDecoderString(int id, DecodingSource source)
        {
            switch (id)
            {
                case 0:
                    return "VersionNumber";
                case 1:
                    return "4..11";
                case 2:
                    return "TrChanId";
                case 3:
                    return "0..64";
                case 4:
                    return "NumTrChan";
                case 5:
                    return "0..8";
                default:
                    return id.ToString(CultureInfo.InvariantCulture);
            }
        }
    }
}
