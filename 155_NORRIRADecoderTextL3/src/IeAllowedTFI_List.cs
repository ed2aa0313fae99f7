using System;
using System.CodeDom.Compiler;
using EMP = NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAllowedTFI_List
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAllowedTFI_List ie, EMP.FormatData formatData, EMP.TextDecoderContext context)
		{



            string value = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("AllowedTFI-List", string.Empty);
                foreach (var item in ie._sequence_1)
                {
                    value = String.Format(@"{0}", item);
                    formatData.BeginArrayItem(value);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAllowedTFI_List ie)
		{
			string nRes = string.Empty;
			return nRes;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAllowedTFI_List ie)
		{
			return "AllowedTFI_List";
		}
	} // class
} // namespace
