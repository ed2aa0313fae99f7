using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEUTRA_FrequencyAndPriorityInfo_vb50ext
	{

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfo_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            //sequence
            { ///qqualMinEUTRA-WB
                System.Nullable<int> value = ie.OptionalqqualMinEUTRA_WB;
                if (value != null)
                {
                    formatData.AddField("qqualMinEUTRA-WB", ie.OptionalqqualMinEUTRA_WB );
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfo_vb50ext ie)
        {
            string valueStr = string.Empty;
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfo_vb50ext ie)
        {
            return "EUTRA_FrequencyAndPriorityInfo_vb50ext";
        }
	}
}
