using NORRIRA.Decoder.Framework.Text;
using System;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCapabilityUpdateRequirement_r4_ext
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeCapabilityUpdateRequirement_r4_ext ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            System.String outputField = String.Empty;
            if (ie.ue_RadioCapabilityUpdateRequirement_TDD128 == 0)
            {
                outputField = "False";
            }
            else
            {
                outputField = "True";
            }
            formatData.AddField("ue-RadioCapabilityUpdateRequirement-TDD128", outputField);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeCapabilityUpdateRequirement_r4_ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeCapabilityUpdateRequirement_r4_ext ie)
        {
            return "CapabilityUpdateRequirement_r4_ext";
        }

    }
}
