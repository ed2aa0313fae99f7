// Written: the text holders that this part's EUTRAN handover, reselection and WAP events read and that
// stood nowhere. Localized's texts (no resource file of them stands anywhere) are written from their keys and the
// values each caller formats into them (guesses); InvariantStrings holds the culture-free pieces.
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Resources;

    /// <summary>The localized texts of the EUTRAN events, read through a resource manager as a resource class's are.</summary>
    internal static class Localized
    {
        private static readonly ResourceManager Texts = new TextResourceManager(new Dictionary<string, string>
        {
            { "INFORMATION_ELEMENT_EUTRAN_INTER_FREQUENCY_HANDOVER_MESSAGE", "Inter-frequency handover from EARFCN {0} to EARFCN {1}, cell {2} to cell {3}, completion time {4} us" },
            { "INFORMATION_ELEMENT_EUTRAN_INTER_FREQUENCY_HANDOVER_NO_COMPLETION_TIME_MESSAGE", "Inter-frequency handover from EARFCN {0} to EARFCN {1}, cell {2} to cell {3}" },
            { "INFORMATION_ELEMENT_EUTRAN_INTER_FREQUENCY_HANDOVER_FAILURE_MESSAGE", "Inter-frequency handover failure from EARFCN {0} to EARFCN {1}, cell {2} to cell {3}: {4}" },
            { "INFORMATION_ELEMENT_EUTRAN_INTRA_FREQUENCY_HANDOVER_MESSAGE", "Intra-frequency handover on EARFCN {0}, cell {1} to cell {2}, completion time {3} us" },
            { "INFORMATION_ELEMENT_EUTRAN_INTRA_FREQUENCY_HANDOVER_NO_COMPLETION_TIME_MESSAGE", "Intra-frequency handover on EARFCN {0}, cell {1} to cell {2}" },
            { "INFORMATION_ELEMENT_EUTRAN_INTRA_FREQUENCY_HANDOVER_FAILURE_MESSAGE", "Intra-frequency handover failure on EARFCN {0}, cell {1} to cell {2}: {3}" },
            { "EVENT_ESTIMATED_IDLE_TO_LTE_TIME", "Estimated idle to LTE time: {0} {1}" },
            { "EVENT_ESTIMATED_UMTS_SIB19_TO_LTE_TIME", "Estimated UMTS SIB19 to LTE time: {0} {1}" },
        });

        public static ResourceManager ResourceManager { get { return Texts; } }

        public static CultureInfo Culture { get; set; }

        private sealed class TextResourceManager : ResourceManager
        {
            private readonly Dictionary<string, string> texts;

            public TextResourceManager(Dictionary<string, string> texts)
            {
                this.texts = texts;
            }

            public override string GetString(string name)
            {
                return GetString(name, null);
            }

            public override string GetString(string name, CultureInfo culture)
            {
                string text;
                return texts.TryGetValue(name, out text) ? text : null;
            }
        }
    }

    /// <summary>Culture-free pieces of the events' texts.</summary>
    internal static class InvariantStrings
    {
        public const string WhiteSpace = " ";
    }
}
