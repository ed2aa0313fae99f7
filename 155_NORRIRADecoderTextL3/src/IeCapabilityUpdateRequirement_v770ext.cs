namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>This is a asn.1 defined IE.</summary>
    [GeneratedCodeAttribute("EMPSL",  "2.0 (C#.NET)")]
    public static class IeCapabilityUpdateRequirement_v770ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCapabilityUpdateRequirement_v770ext ie, FormatData formatData, TextDecoderContext context)
        {
            string ue_RadioCapabilityTDDUpdateRequirement_TDD768String = string.Empty;
            if (ie.ue_RadioCapabilityTDDUpdateRequirement_TDD768 == 0)
            {
                ue_RadioCapabilityTDDUpdateRequirement_TDD768String = "False";
            }
            else
            {
                ue_RadioCapabilityTDDUpdateRequirement_TDD768String = "True";
            }
formatData.AddField("ue-RadioCapabilityTDDUpdateRequirement-TDD768", ue_RadioCapabilityTDDUpdateRequirement_TDD768String); //BooleanType
        }

        /// <summary>Returns the string representation of this message type.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCapabilityUpdateRequirement_v770ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCapabilityUpdateRequirement_v770ext ie)
        {
            return "CapabilityUpdateRequirement_v770ext";
        }
    }

}
