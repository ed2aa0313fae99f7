using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>
	/// Provides methods for formatting RtchSecurityModeRequest messages.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.RtchSecurityModeRequest)]
	[DisplayName("Security Mode Request")]
	public static class RtchSecurityModeRequest
	{
		static void FormatMessage(Messages.Cdma.RtchSecurityModeRequest message, FormatData formatData, TextDecoderContext context)
		{
			if (!message.TryDecodeMessage())
			{
				return;
			}
			
			MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
			if (formatMessageMethod != null)
			{
				formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
			}
			IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
			formatData.AddField("UI_ENC_INCL", message.UI_ENC_INCL);
			if (message.OptionalINCL_UI_ENC_INCL != null)
			{
				formatData.BeginIE(IeUI_ENCRYPT_SUP.GetName(message.OptionalINCL_UI_ENC_INCL.UI_ENCRYPT_SUP), IeUI_ENCRYPT_SUP.GetValueText(message.OptionalINCL_UI_ENC_INCL.UI_ENCRYPT_SUP));
				IeUI_ENCRYPT_SUP.FormatIE(message.OptionalINCL_UI_ENC_INCL.UI_ENCRYPT_SUP, formatData, context);
				formatData.EndIE();
				formatData.AddField("NUM_RECS", message.OptionalINCL_UI_ENC_INCL.NUM_RECS);
				string itemTag = string.Empty;
				if (message.OptionalINCL_UI_ENC_INCL.NUM_RECS_ARRAY != null)
				{
					formatData.BeginArray("NUM_RECS_ARRAY", string.Empty);
					foreach(Messages.Cdma.RtchSecurityModeRequest.TagINCL_UI_ENC_INCL.NUM_RECS_ARRAYElement LOOPVAR0 in message.OptionalINCL_UI_ENC_INCL.NUM_RECS_ARRAY)
					{
						formatData.BeginArrayItem(itemTag);
						formatData.AddField("CON_REF", LOOPVAR0.CON_REF);
						formatData.AddField("UI_ENCRYPT_REQ", LOOPVAR0.UI_ENCRYPT_REQ);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			formatData.AddField("SIG_ENC_INCL", message.SIG_ENC_INCL);
			if (message.OptionalINCL_SIG_ENC_INCL != null)
			{
				formatData.BeginIE(IeSIG_ENCRYPT_SUP.GetName(message.OptionalINCL_SIG_ENC_INCL.SIG_ENCRYPT_SUP), IeSIG_ENCRYPT_SUP.GetValueText(message.OptionalINCL_SIG_ENC_INCL.SIG_ENCRYPT_SUP));
				IeSIG_ENCRYPT_SUP.FormatIE(message.OptionalINCL_SIG_ENC_INCL.SIG_ENCRYPT_SUP, formatData, context);
				formatData.EndIE();
				formatData.AddField("D_SIG_ENCRYPT_REQ", message.OptionalINCL_SIG_ENC_INCL.D_SIG_ENCRYPT_REQ);
			}
			formatData.AddField("ENC_SEQ_H_INCL", message.ENC_SEQ_H_INCL);
			if (message.OptionalINCL_ENC_SEQ_H_INCL != null)
			{
				formatData.AddField("ENC_SEQ_H", message.OptionalINCL_ENC_SEQ_H_INCL.ENC_SEQ_H);
				formatData.AddField("ENC_SEQ_H_SIG", message.OptionalINCL_ENC_SEQ_H_INCL.ENC_SEQ_H_SIG);
			}
			IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			Messages.Cdma.RtchSecurityModeRequest knownMessage = message as Messages.Cdma.RtchSecurityModeRequest;
			if (knownMessage != null)
			{
				FormatMessage(knownMessage, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
