using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
	public static class IeTCE_Id
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTCE_Id ie, FormatData formatData, TextDecoderContext context)
		{
			// Required tce_Id
			var tempStringOctetStringArray_tce_Id = new System.Text.StringBuilder();
			if (ie._OctetStringArray_tce_Id != null)
			{
				foreach (byte tempoctetstr in ie._OctetStringArray_tce_Id)
				{
					tempStringOctetStringArray_tce_Id.Append(string.Format("{0:X2}", tempoctetstr));
				}
			}
			var strOctetStringArray_tce_Id = tempStringOctetStringArray_tce_Id.ToString();
			string tempstroctetstr;
			if (ie._OctetStringArray_tce_Id != null)
			{
				formatData.BeginArray("tce-Id (Hex)", strOctetStringArray_tce_Id);
				foreach (byte octetstr in ie._OctetStringArray_tce_Id)
				{
					tempstroctetstr = (string.Format("0x{0:X2}", octetstr));
					formatData.BeginArrayItem(tempstroctetstr);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTCE_Id ie)
		{
			string strvaluetext = string.Empty;
			
			return strvaluetext;
		}
					
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTCE_Id ie)
		{
			return "TCE_Id";
		}
	}
}
