using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.ComponentModel.DisplayName("RLC UM Header")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)20768)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpRlcUmHeader
	{
	    private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpRlcUmHeader message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var formatDataStandardL3FormatMessageInf = TextUtility.GetFormatMessageMethod(NORRIRA.Decoder.Messages.L3.TvpRrcEstablishmentCause.MessageName, System.Reflection.Assembly.GetExecutingAssembly());
				if (formatDataStandardL3FormatMessageInf != null) {
					formatDataStandardL3FormatMessageInf.Invoke(null, new object[] { message, formatData, context });
				}
					
					String formatDataUniqueString0 = String.Empty;
					if (message.Contents != null)
					{
					formatData.BeginArray("Contents", string.Empty);
					
					foreach (var contentsElement in message.Contents)
					{
						formatData.BeginArrayItem(formatDataUniqueString0);
						
						String formatDataUniqueString1 = String.Empty;
							if (contentsElement.Iei == 0)
															{
							formatDataUniqueString1 = @"Not used in UE.";
							}
						else 
						{
							formatDataUniqueString1 = @"PDU type";
							}
						formatData.AddField(@"RlcUmHeaderIndicator", formatDataUniqueString1);
						if(contentsElement.OptionalUmUplinkHeader != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeUmHeader.GetName(contentsElement.OptionalUmUplinkHeader), NORRIRA.Decoder.Text.BraneNia.IeUmHeader.GetValueText(contentsElement.OptionalUmUplinkHeader));
							NORRIRA.Decoder.Text.BraneNia.IeUmHeader.FormatIE(contentsElement.OptionalUmUplinkHeader, formatData, context);
							formatData.EndIE();
						}
						if(contentsElement.OptionalUmDownlinkHeader != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeUmHeader.GetName(contentsElement.OptionalUmDownlinkHeader), NORRIRA.Decoder.Text.BraneNia.IeUmHeader.GetValueText(contentsElement.OptionalUmDownlinkHeader));
							NORRIRA.Decoder.Text.BraneNia.IeUmHeader.FormatIE(contentsElement.OptionalUmDownlinkHeader, formatData, context);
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
			
            bool result = false;
			
            if(((object)message) is NORRIRA.Decoder.Messages.BraneNia.TvpRlcUmHeader)
            {
                FormatMessage((NORRIRA.Decoder.Messages.BraneNia.TvpRlcUmHeader)message, formatData, context);
                result = true;
            }
            return result;
            
		}

	}
}
