using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3 {
    /// IeUESpecificBehaviourInformation1idle
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUESpecificBehaviourInformation1idle {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUESpecificBehaviourInformation1idle ie, FormatData formatData, TextDecoderContext context) {
            System.Text.StringBuilder strData=new System.Text.StringBuilder();
            if (ie._BitStringArray_UESpecificBehaviourInformation1idle != null) {
                foreach(byte element in ie._BitStringArray_UESpecificBehaviourInformation1idle ) {
                    strData.Append(string.Format("{0}", element));
                }
            }
            string stringValue=strData.ToString();
            string arrayIndexText=string.Empty;
            if (ie._BitStringArray_UESpecificBehaviourInformation1idle != null) {
                formatData.BeginArray("Binary string (Bin)", stringValue);
                foreach (byte item in ie._BitStringArray_UESpecificBehaviourInformation1idle) {
                    arrayIndexText = string.Format("{0}", item);
                    formatData.BeginArrayItem(arrayIndexText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUESpecificBehaviourInformation1idle ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUESpecificBehaviourInformation1idle ie) {
            return "UESpecificBehaviourInformation1idle";
        }
    }
}
