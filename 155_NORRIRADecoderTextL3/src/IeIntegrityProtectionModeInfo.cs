using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Integrity protection mode information
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntegrityProtectionModeInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntegrityProtectionModeInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("integrityProtectionModeCommand", IeIntegrityProtectionModeCommand.GetValueText(ie.integrityProtectionModeCommand));
            IeIntegrityProtectionModeCommand.FormatIE(ie.integrityProtectionModeCommand, formatData, context);
            formatData.EndIE();
            if (ie.OptionalintegrityProtectionAlgorithm != null)
            {
                string tmp__78001 = string.Empty;
                tmp__78001 = $"{NORRIRA.Decoder.Text.L3.Tables.IntegrityProtectionAlgorithmTable.Lookup(ie.OptionalintegrityProtectionAlgorithm.Value)}";
                formatData.AddField("integrityProtectionAlgorithm", tmp__78001);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntegrityProtectionModeInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntegrityProtectionModeInfo ie)
        {
            return "IntegrityProtectionModeInfo";
        }
    }
}
