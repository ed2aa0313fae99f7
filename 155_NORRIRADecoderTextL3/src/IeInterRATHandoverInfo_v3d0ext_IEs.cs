using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3 {
    /// IeInterRATHandoverInfo-v3d0ext-IEs
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfo_v3d0ext_IEs {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v3d0ext_IEs ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionaluESpecificBehaviourInformation1interRAT != null) {
                formatData.BeginIE("uESpecificBehaviourInformation1interRAT", IeUESpecificBehaviourInformation1interRAT.GetValueText(ie.OptionaluESpecificBehaviourInformation1interRAT));
                IeUESpecificBehaviourInformation1interRAT.FormatIE(ie.OptionaluESpecificBehaviourInformation1interRAT, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v3d0ext_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v3d0ext_IEs ie) {
            return "InterRATHandoverInfo_v3d0ext_IEs";
        }
    }
}
