namespace NORRIRA.Decoder.Text.Nokia
{

	using static System.Math;
using Messages.Nokia;
using Framework;
using Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using Framework.MessageIdentification;
using IdentityRepository;
using System.ComponentModel;
using sys = System;
using reflect = System.Reflection;
using IO = System.IO;
using cd = System.CodeDom.Compiler;

	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Messages.L3;

	/// <summary>
	/// Message formatter for message type: NokiaWcdmaRlcMessageShort
	/// </summary>
	[Message(MessageIdentity.NokiaWcdmaRlcMessageShort)]
	[DisplayName("WCDMA RLC Message Short")]
	[cd.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NokiaWcdmaRlcMessageShort
	{
		/// <summary>
		/// Formats the message.
		/// </summary>
		private static void FormatMessage(Messages.Nokia.NokiaWcdmaRlcMessageShort message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatModemMessage", reflect.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				var mODE=string.Empty;
				mODE=string.Format("{0} ({1})",message.mode,Tables.ModeTableTable.Lookup(message.mode));
				formatData.AddField("mode", mODE, new object[] {  });
				var dIRECTION=string.Empty;
				dIRECTION=string.Format("{0} ({1})",message.NokiaDirection,Tables.DirectionTableTable.Lookup(message.NokiaDirection));
				formatData.AddField("Direction", dIRECTION, new object[] {  });
				formatData.AddField("Radio Bearer Id", message.radioBearerId);
				formatData.AddField("LI Type", message.liType);
				formatData.AddField("RLC Msg Length", message.rlcMsgLength);
				if(message.RlcMsgContent != null)
				{
					var RLC_MSG_CONTENT_Array_Text=string.Empty;
					formatData.BeginArray("RLC Msg Content", string.Empty);
					foreach (var element in message.RlcMsgContent)
					{
						var RLC_MSG_CONTENT = element;
						RLC_MSG_CONTENT_Array_Text=string.Format("{0}",RLC_MSG_CONTENT);
						formatData.BeginArrayItem(RLC_MSG_CONTENT_Array_Text);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		/// <summary>
		/// Formats the message.
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var it = false;
			var TargetMessage = message as Messages.Nokia.NokiaWcdmaRlcMessageShort;
			if (TargetMessage != null)
			{
				FormatMessage(TargetMessage,formatData,context);
				it = true;
			}
			return it;
		}
	}
}
