using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCompleteSIB
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompleteSIB ie, FormatData formatData, TextDecoderContext context)
		{
			string text = string.Empty;
			text = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.SIB_TypeTable.Lookup(ie.sib_Type));
			formatData.AddField("sib-Type", text);
			StringBuilder stringBuilder = new StringBuilder();
			if (ie._BitStringArray_sib_Data_fixed != null)
			{
				byte[] bitStringArray_sib_Data_fixed = ie._BitStringArray_sib_Data_fixed.ToArray();
				for (int i = 0; i < bitStringArray_sib_Data_fixed.Length; i++)
				{
					byte arg = bitStringArray_sib_Data_fixed[i];
					stringBuilder.Append(string.Format("{0}", arg));
				}
			}
			string value_ = stringBuilder.ToString();
			string value_2 = string.Empty;
			if (ie._BitStringArray_sib_Data_fixed != null)
			{
				formatData.BeginArray("sib-Data-fixed", value_);
				byte[] bitStringArray_sib_Data_fixed2 = ie._BitStringArray_sib_Data_fixed.ToArray();
				for (int j = 0; j < bitStringArray_sib_Data_fixed2.Length; j++)
				{
					byte arg2 = bitStringArray_sib_Data_fixed2[j];
					value_2 = string.Format("{0}", arg2);
					formatData.BeginArrayItem(value_2);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompleteSIB ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompleteSIB ie)
		{
			return "CompleteSIB";
		}
	}
}
