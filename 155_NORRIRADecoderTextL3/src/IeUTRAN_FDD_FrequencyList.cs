#pragma warning disable 162

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUTRAN_FDD_FrequencyList
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.L3.IeUTRAN_FDD_FrequencyList ie, 
          FormatData formatData, 
          TextDecoderContext context
        )
        {
            string _arrayItemName = string.Empty;
            if (ie._sequence_1 != null)
            {
                string _listName = string.Empty;
                _listName = "UTRAN-FDD-FrequencyList";
                formatData.BeginArray(_listName,string.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeUTRAN_FDD_Frequency _loopVar_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(_arrayItemName);
                    IeUTRAN_FDD_Frequency.FormatIE(_loopVar_1, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUTRAN_FDD_FrequencyList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTRAN_FDD_FrequencyList ie) => 
          "UTRAN_FDD_FrequencyList";
    }
}
#pragma warning restore 162
