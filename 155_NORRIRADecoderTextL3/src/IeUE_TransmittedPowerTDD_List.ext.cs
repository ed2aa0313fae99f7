using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_TransmittedPowerTDD_List
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_TransmittedPowerTDD_List ie, FormatData formatData, TextDecoderContext context)
        {
            string UE_TransmittedPowerValueText = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("UE-TransmittedPowerTDD-List", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeUE_TransmittedPower i in ie._sequence_1)
                {
                    UE_TransmittedPowerValueText = string.Format("{0}", i.UE_TransmittedPower);
                    formatData.BeginArrayItem(UE_TransmittedPowerValueText);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_TransmittedPowerTDD_List ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_TransmittedPowerTDD_List ie)
        {
            return "UE_TransmittedPowerTDD_List";
        }
    }
}
