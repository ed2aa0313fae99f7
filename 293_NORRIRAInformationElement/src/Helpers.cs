// Written: the helpers that files of this part call and that stood nowhere.

using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The display text of a translation key; the callers hand the text to show (VoipDecodingErrors,
    /// VoipFerCombinedPacketLoss, VoipJitterBufferOverruns). No translation table ships: the text given is the text shown.
    /// </summary>
    internal static class TranslationHint
    {
        internal static string DisplayString(string key, string displayText)
        {
            return displayText;
        }
    }

    /// <summary>
    /// The measurement texts by name (InformationComposers' VoIP underrun rate). Written from the one name the part
    /// reads; an unknown name is given back as it is.
    /// </summary>
    internal static class LocalizedStrings
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            // The underrun rate over time, a percentage with one decimal (guess).
            { "MeasurementString_VoipUnderrunRateOverTime", "{0:0.0} %" },
        };

        internal static string GetString(string name)
        {
            string text;
            return Texts.TryGetValue(name, out text) ? text : name;
        }
    }

    // The unit in which the average throughput elements put their value in their contract (NormalizedBytes): the
    // throughput's own unit, bits per second (guess), read back by their contract constructors.
    partial class HttpAverageThroughput
    {
        private const Unit NormalizedBytes = Unit.BitPerSecond;
    }

    partial class FtpUploadAverageThroughput
    {
        private const Unit NormalizedBytes = Unit.BitPerSecond;
    }
}
