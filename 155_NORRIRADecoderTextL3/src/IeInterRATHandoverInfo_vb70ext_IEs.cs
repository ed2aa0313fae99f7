using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
	public static class IeInterRATHandoverInfo_vb70ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_vb70ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			// Optional ue_RadioAccessCapabilityInfo_vb70ext
			if (ie.Optionalue_RadioAccessCapabilityInfo_vb70ext != null)
			{
				formatData.BeginIE("ue-RadioAccessCapabilityInfo-vb70ext", IeUE_RadioAccessCapability_vb70ext.GetValueText(ie.Optionalue_RadioAccessCapabilityInfo_vb70ext));
				ie.Optionalue_RadioAccessCapabilityInfo_vb70ext.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_vb70ext_IEs ie)
		{
			string strvaluetext = string.Empty;
			
			return strvaluetext;
		}
					
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_vb70ext_IEs ie)
		{
			return "InterRATHandoverInfo_vb70ext_IEs";
		}
	}
}
