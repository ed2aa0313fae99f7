// The obfuscator's readers of hidden strings that 029's files call and that stand nowhere. They decode nothing (as 190's GS
// and 298's StringDecoder): a hidden string is handed on as it stands. ObfuscatedResources' texts stood nowhere at all; each
// gives its own key name, the only text the files hold (so traces name the hidden text's key).
namespace NORRIRA.Equipment.Qualcomm
{
    internal static class ObfuscatedStrings
    {
        internal static string Decode(string text, int key)
        {
            return text;
        }
    }

    internal static class ObfuscationHelper
    {
        internal static string Decrypt(string text)
        {
            return text;
        }
    }

    internal static class ObfuscatedResources
    {
        internal const string L1_T10097_QC = "L1_T10097_QC";
        internal const string L1_T19526_QC = "L1_T19526_QC";
        internal const string L1_T19806_QC = "L1_T19806_QC";
        internal const string L1_T20934_QC = "L1_T20934_QC";
        internal const string L1_T22733_QC = "L1_T22733_QC";
        internal const string L1_T25749_QC = "L1_T25749_QC";
        internal const string L1_T26244_QC = "L1_T26244_QC";
        internal const string L1_T27368_QC = "L1_T27368_QC";
        internal const string L1_T4108_QC = "L1_T4108_QC";
        internal const string L1_T855841_QC = "L1_T855841_QC";
        internal const string L1_T9278_QC = "L1_T9278_QC";
    }
}

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    public partial class LogMaskSettingsLogMaskB
    {
        // The obfuscator's reader of the hidden setting names (LogMaskSettingsLogMaskB.3.cs): it decodes nothing; the
        // name is the key's number as it stands.
        private static string Qa(int key)
        {
            return key.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
