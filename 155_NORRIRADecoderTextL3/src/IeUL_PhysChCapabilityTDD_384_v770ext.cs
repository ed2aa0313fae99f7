namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
	using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUL_PhysChCapabilityTDD_384_v770ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityTDD_384_v770ext ie, FormatData formatData, TextDecoderContext context)
		{
			string strChoice_2 = string.Empty;
			if(ie._choice_2 == 0)
			{
				strChoice_2 = "supported";
			}
			else if(ie._choice_2 == 1)
			{
				strChoice_2 = "unsupported";
			}
			else
			{
				strChoice_2 = string.Format("{0}", "ERROR Unknown choice");
			}
			formatData.AddField("tdd384-edch", strChoice_2);
			if(ie.Optionalsupported != null)
			{
				formatData.AddField("tdd-edch-PhysicalLayerCategory", ie.Optionalsupported.tdd_edch_PhysicalLayerCategory);
			}
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityTDD_384_v770ext ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityTDD_384_v770ext ie)
		{
			return "UL_PhysChCapabilityTDD_384_v770ext";
		}
	}
}
