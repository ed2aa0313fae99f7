#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Text.BraneNia;
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.Reflection;
    using System.Drawing;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using msg = NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using msg_L3 = NORRIRA.Decoder.Messages.L3;
    using msg_L3Eps = NORRIRA.Decoder.Messages.L3Eps;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)20810)]
	[DisplayName("MAC Trch Description")]
	public static class TvpMacTrchDescription
	{
		private static void FormatMessage(msg.TvpMacTrchDescription message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (FormatMessageMethod != null)
				{
					FormatMessageMethod.Invoke(null, new object[] {message, formatData, context});
				}
				formatData.AddField("Trch Type", message.TrCh_Type);
				formatData.AddField("Trch ID", message.TrCh_Id);
				formatData.AddField("Tti", string.Format("{0} ({1})", message.TTI_Enum, Tables.TTI_EnumTable.Lookup(message.TTI_Enum)));
				formatData.AddField("CRC Size", string.Format("{0} ({1})", message.CRC_SizeEnum, Tables.CRC_SizeEnumTable.Lookup(message.CRC_SizeEnum)));
			}
		}
		
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context) 
		{
			bool result = false;
			if (message is msg.TvpMacTrchDescription)
			{
				FormatMessage((msg.TvpMacTrchDescription)message, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
