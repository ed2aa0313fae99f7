using System.Text;
using System.Reflection;
using System.CodeDom.Compiler; 
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.TvpProbeDecoderValueElementDataReport)]
	[DisplayName("Probe Decoder Value Element Data Report")]
	public static class TvpProbeDecoderValueElementDataReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpProbeDecoderValueElementDataReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo sMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.BraneNia.MessageFormatter", Assembly.GetExecutingAssembly());
                if (sMethod != null)
                {
                    sMethod.Invoke(null, new object[] { message, formatData, context });
                }
				string MessageExtension = string.Empty;

				if (message.Contents != null)
				{
					formatData.BeginArray("Value Element Contents", string.Empty);
					foreach(NORRIRA.Decoder.Messages.BraneNia.TvpProbeDecoderValueElementDataReport.ContentsElement contents in message.Contents)
					{
						formatData.BeginArrayItem(MessageExtension);

						if (contents.OptionalpderInvalid != null) 
						{
							formatData.BeginIE(IeProbeDecoderValueElementInvalid.GetName(contents.OptionalpderInvalid), IeProbeDecoderValueElementInvalid.GetValueText(contents.OptionalpderInvalid));
							IeProbeDecoderValueElementInvalid.FormatIE(contents.OptionalpderInvalid, formatData, context);
							formatData.EndIE();
						}
					
						if (contents.OptionalpderNumeric != null) 
						{
							formatData.BeginIE(IeProbeDecoderValueElementNumeric.GetName(contents.OptionalpderNumeric), IeProbeDecoderValueElementNumeric.GetValueText(contents.OptionalpderNumeric));
							IeProbeDecoderValueElementNumeric.FormatIE(contents.OptionalpderNumeric, formatData, context);
							formatData.EndIE();
						}
					
						if (contents.OptionalpderString != null) 
						{
							formatData.BeginIE(IeProbeDecoderValueElementString.GetName(contents.OptionalpderString), IeProbeDecoderValueElementString.GetValueText(contents.OptionalpderString));
							IeProbeDecoderValueElementString.FormatIE(contents.OptionalpderString, formatData, context);
							formatData.EndIE();
						}
					
						if (contents.OptionalpderFloat != null) 
						{
							formatData.BeginIE(IeProbeDecoderValueElementFloat.GetName(contents.OptionalpderFloat), IeProbeDecoderValueElementFloat.GetValueText(contents.OptionalpderFloat));
							IeProbeDecoderValueElementFloat.FormatIE(contents.OptionalpderFloat, formatData, context);
							formatData.EndIE();
						}
					
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageKnown = false;
			Messages.BraneNia.TvpProbeDecoderValueElementDataReport msg = message as Messages.BraneNia.TvpProbeDecoderValueElementDataReport;
			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				messageKnown = true;
			}

			return messageKnown;
		}
	}
}
