using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EDGE Power Control Info Message")]
	[MessageAttribute(MessageIdentity.Quavilor_EdgePowerControlInfoMessage)]
	public static class QuavilorEdgePowerControlInfoMessage
	{
		private static void FormatMessage(Messages.Quavilor.QuavilorEdgePowerControlInfoMessage message, FormatData formatData, TextDecoderContext context)
		{
			if ((!message.TryDecodeMessage()) )
			{
				return;
			}
			System.Reflection.MethodInfo messageTextOverride = TextUtility.GetFormatMessageMethod("QuavilorEdgePowerControlInfoMessageOverride", System.Reflection.Assembly.GetExecutingAssembly());
			if (messageTextOverride != null)
			{
				messageTextOverride.Invoke(null, new object[]{message, formatData, context});
			}
			formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
			IeTimestamp.FormatIE(message.Timestamp, formatData, context);
			formatData.EndIE();
			string valueStr = string.Empty;
			if (message.TxPowerList != null)
			{
				formatData.BeginArray("Tx Power List", string.Empty);
				foreach (byte txPower in message.TxPowerList)
				{
					valueStr = string.Format("{0}", txPower);
                    formatData.BeginArrayItem(valueStr);
                    formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			string valueStr1 = string.Empty; 
			valueStr1 = string.Format("{0}", message.TxCs); 
			formatData.AddField("Tx Cs", valueStr1);
			string valueStr2 = string.Empty; 
			valueStr2 = string.Format("{0}", message.TxMcs); 
			formatData.AddField("Tx MCS", valueStr2);
		}
		
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
	        Messages.Quavilor.QuavilorEdgePowerControlInfoMessage castedMessage = message as Messages.Quavilor.QuavilorEdgePowerControlInfoMessage;
	        if (castedMessage != null)
	        {
			    FormatMessage(castedMessage, formatData, context);
			    success = true;
	        }
	        return success;
	    }
	}
}
