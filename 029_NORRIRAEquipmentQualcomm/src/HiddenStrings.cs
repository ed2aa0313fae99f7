// The obfuscator's readers of hidden strings that 029's files call and that stand nowhere else (the two-argument ones,
// StringDecoder/StringDecryptor/ObfuscatedStrings, are 298's, named in the csproj). They decode nothing (as 190's GS and
// 298's StringDecoder): a hidden string is handed on as it stands. ObfuscatedResources' texts stood nowhere at all; each
// gives its own key name, the only text the files hold (so traces name the hidden text's key).
namespace NORRIRA.Equipment.Qualcomm
{
    internal static class ObfuscationHelper
    {
        internal static string Decrypt(string text)
        {
            return text;
        }
    }

    // A hidden resource key of the modem API executers (the API wrapper's parameter name); as ObfuscatedResources', its
    // text stood nowhere and it gives its own key name.
    internal static class SqmResources
    {
        internal const string RM_T17968_QC = "RM_T17968_QC";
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
        // The obfuscator's reader of the hidden setting names (LogMaskSettingsLogMaskB.Ll1AndRandomAccess.cs): it decodes nothing; the
        // name is the key's number as it stands.
        private static string Qa(int key)
        {
            return key.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.DataExecuters
{
    // The obfuscator's hidden trace texts of the PS attach/detach executers and their reader. They stood nowhere: the
    // reader decodes nothing and hands the hidden text on as it stands; each text is its own key name (the only text the
    // files hold), so the traces name the hidden text's key.
    internal static class Supervisor
    {
        internal const string to = "to";
        internal const string ef = "ef";
        internal const string yq = "yq";
        internal const string gq = "gq";
        internal const string tm = "tm";
        internal const string bi = "bi";

        internal static string GetSupervisorTraceMessage(string text)
        {
            return text;
        }
    }
}
