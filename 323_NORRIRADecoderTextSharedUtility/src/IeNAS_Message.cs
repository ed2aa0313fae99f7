using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.SharedUtility
{	
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]	
    public static class IeNAS_Message
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeNAS_Message ie, FormatData formatData, TextDecoderContext context)
		{
			;
			IeNAS_MessageContent.FormatIE( ie.NasMessage, formatData, context);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeNAS_Message ie)
		{
			;
					
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeNAS_Message ie)
		{			
			;
			return "NAS Message";
		}

	}
}
