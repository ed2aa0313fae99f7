using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Decoder.Text.Garterio
{
    /// <summary>
    /// The text of a signal scan's sort type, as 164's Extends* classes give the texts of its other enums. Stood
    /// nowhere; written from the signal scan request's formatter. 164's resources hold no sort type texts, so the text
    /// is the member's name (e.g. "PSSRSSI").
    /// </summary>
    internal static class ExtendsLtePilotScanSortType
    {
        public static string StringValue(this LtePilotScanSortType value)
        {
            return value.ToString();
        }
    }
}
