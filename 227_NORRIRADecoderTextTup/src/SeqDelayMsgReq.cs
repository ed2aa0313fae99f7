using System;
using System.Text;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text; 
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("SEQ_DELAY_MSG_REQ")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)41247)]
	public static class SeqDelayMsgReq
	{
	    #region // Format handlers
	
		static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SeqDelayMsgReq message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo userCode = TextUtility.GetFormatMessageMethod("userCode", Assembly.GetExecutingAssembly());
				if (userCode != null) userCode.Invoke(null, new object[] { message, formatData, context });
				formatData.AddField("ReadNextOp", message.ReadNextOp);
				formatData.AddField("GotoIndex", message.GotoIndex);
				formatData.AddField("SignallingLayer", message.SignallingLayer);
				formatData.AddField("TupDirection", message.TupDirection);
				formatData.AddField("BitmapSize", message.BitmapSize);
				if (message.BitmapMask != null)
				{
					formatData.BeginArray("BitmapMask", string.Empty);
					foreach (byte value in message.BitmapMask)
					{
						string element = String.Format("Value=0x{0:x2}", value);
						formatData.BeginArrayItem(element);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				string element1 = string.Empty;
				if (message.BitmapValue != null)
				{
					formatData.BeginArray("BitmapValue", string.Empty);
					foreach (byte value in message.BitmapValue)
					{
						element1 = String.Format("Value=0x{0:x2}", value);
						formatData.BeginArrayItem(element1);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("Delay", message.Delay);
			}
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.Tup.SeqDelayMsgReq castMessage = message as NORRIRA.Decoder.Messages.Tup.SeqDelayMsgReq;
			if(castMessage != null){
				FormatMessage(castMessage, formatData, context);
				handled = true;
			}
			return handled;
		}

		#endregion
	}
}
