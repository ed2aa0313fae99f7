using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Decoder.Text.Quavilor.Tables;
namespace NORRIRA.Decoder.Text.Quavilor 
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	// NORRIRA.Decoder.Framework and its MessageIdentification hold a MessageAttribute too; a formatter's [Message] is Text's.
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Text.Internal;
	using NORRIRA.IdentityRepository;
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.QuavilorLrrcServingCellInfo)]
	[DisplayName("LTE RRC Serving Cell Info Message")]
	public static class QuavilorLrrcServingCellInfoMessage
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLrrcServingCellInfoMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod=TextUtility.GetFormatMessageMethod("QuavilorMessageDecoder/FormatMessage",Assembly.GetExecutingAssembly());if(null!=formatMethod){formatMethod.Invoke(null,new object[]{message,formatData,context});}

formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
				IeTimestamp.FormatIE(message.Timestamp, formatData, context);
				formatData.EndIE();
				formatData.AddField("Cell ID", message.CellId);
				string band = string.Empty;
band = string.Format("{0}",BandTable.Lookup(message.Band));
				formatData.AddField("Band", band);
formatData.BeginIE(IeQuavilorPlmnIdentity.GetName(message.Plmn), IeQuavilorPlmnIdentity.GetValueText(message.Plmn));
				IeQuavilorPlmnIdentity.FormatIE(message.Plmn, formatData, context);
				formatData.EndIE();
formatData.AddField("TAC", message.TAC);
				
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLrrcServingCellInfoMessage specific = message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLrrcServingCellInfoMessage;
			if(null != specific)
			{
				FormatMessage(specific, formatData, context);
				formatted = true;
			}			return formatted;
		}
	}
}
