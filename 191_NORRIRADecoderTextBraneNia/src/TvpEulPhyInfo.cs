using System.ComponentModel;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[Message((NORRIRA.IdentityRepository.MessageIdentity)20787)]
	[DisplayName("EUL Physical Layer Information")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpEulPhyInfo
	{
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			
            bool result = false;
			
            if(message is NORRIRA.Decoder.Messages.BraneNia.TvpEulPhyInfo)
            {
                FormatMessage((NORRIRA.Decoder.Messages.BraneNia.TvpEulPhyInfo)message, formatData, context);
                result = true;
            }
            return result;
            
		}

		public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpEulPhyInfo message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage()) {
				var formatDataStandardL3FormatMessageInf = TextUtility.GetFormatMessageMethod(NORRIRA.Decoder.Messages.L3.TvpRrcEstablishmentCause.MessageName, System.Reflection.Assembly.GetExecutingAssembly());
				if (formatDataStandardL3FormatMessageInf != null) {
					formatDataStandardL3FormatMessageInf.Invoke(null, new object[] { message, formatData, context });
				}
					if ((message.OptionalTimeStampAndCfn != null))
					{
						formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeTimeStampAndCfnAndOptionalSubFrameNumber.GetName(message.OptionalTimeStampAndCfn), NORRIRA.Decoder.Text.BraneNia.IeTimeStampAndCfnAndOptionalSubFrameNumber.GetValueText(message.OptionalTimeStampAndCfn));
						NORRIRA.Decoder.Text.BraneNia.IeTimeStampAndCfnAndOptionalSubFrameNumber.FormatIE(message.OptionalTimeStampAndCfn, formatData, context);
						formatData.EndIE();
					}
					if ((message.OptionalObsolete != null))
					{
						formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IePhyInformation.GetName(message.OptionalObsolete), NORRIRA.Decoder.Text.BraneNia.IePhyInformation.GetValueText(message.OptionalObsolete));
						NORRIRA.Decoder.Text.BraneNia.IePhyInformation.FormatIE(message.OptionalObsolete, formatData, context);
						formatData.EndIE();
					}
					if ((message.OptionalPhyInformation2 != null))
					{
						if (message.OptionalPhyInformation2.TtiPhyInformation != null)
						{
							formatData.BeginArray(@"TTI Physical Information", "");
							var TtiPhyInformation = message.OptionalPhyInformation2.TtiPhyInformation;
							for (int i = 0; i < TtiPhyInformation.Count; i++)
							{
								var value = TtiPhyInformation[i];
								formatData.BeginArrayItem(string.Format("HARQ Prcocess ID - {0}", TvpTextUtility.GetEulHarqProcessId(message.OptionalTimeStampAndCfn, i)));
								IePhyInformation2ArrayItem.FormatIE(value, formatData, context);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
					}
					if ((message.OptionalforcedError != null))
					{
						formatData.BeginIE(Text.SharedUtility.IeForcedError.GetName(message.OptionalforcedError), Text.SharedUtility.IeForcedError.GetValueText(message.OptionalforcedError));
						Text.SharedUtility.IeForcedError.FormatIE(message.OptionalforcedError, formatData, context);
						formatData.EndIE();
					}
			}
		}

	}
}
