using System.Linq;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfo_v4d0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v4d0ext_IEs ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(ie.Optionaltdd128_RF_Capability.HasValue)
            {
                string tdd128_RF_Capability_String = string.Empty;
                tdd128_RF_Capability_String = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RadioFrequencyBandTDDListTable.Lookup(ie.Optionaltdd128_RF_Capability.Value));
                formatData.AddField("tdd128-RF-Capability", tdd128_RF_Capability_String);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v4d0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v4d0ext_IEs ie)
        {
            return "InterRATHandoverInfo_v4d0ext_IEs";
        }
    }
}
