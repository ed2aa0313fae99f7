#pragma warning disable 162

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_ConnTimersAndConstants_v3a0ext
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.L3.IeUE_ConnTimersAndConstants_v3a0ext ie, 
          FormatData formatData, 
          TextDecoderContext context
        )
        {
            // optional
            if(ie.Optionaln_312!=null)
            {
                string _optional_n_312 = string.Empty;
                _optional_n_312 = string.Format("{0}",Tables.N_312extTable.Lookup(ie.Optionaln_312.Value));
                formatData.AddField("n-312", _optional_n_312);
            }
            // optional
            if(ie.Optionaln_315!=null)
            {
                string _optional_n_315 = string.Empty;
                _optional_n_315 = string.Format("{0}",Tables.N_315extTable.Lookup(ie.Optionaln_315.Value));
                formatData.AddField("n-315", _optional_n_315);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_ConnTimersAndConstants_v3a0ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_ConnTimersAndConstants_v3a0ext ie) => 
          "UE_ConnTimersAndConstants_v3a0ext";
    }
}
#pragma warning restore 162
