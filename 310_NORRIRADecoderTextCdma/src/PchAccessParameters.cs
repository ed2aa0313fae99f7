using System.CodeDom.Compiler;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.CdmaPchAccessParameters)]
	[global::System.ComponentModel.DisplayName("Access Parameters")]
	public static class PchAccessParameters
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.PchAccessParameters message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("ExtendedPchAccessParameters", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[3]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField("PILOT_PN", message.PILOT_PN);
				formatData.AddField("ACC_MSG_SEQ", message.ACC_MSG_SEQ);
				formatData.AddField("ACC_CHAN", message.ACC_CHAN);
				formatData.AddField("NOM_PWR", $"{message.NOM_PWR} (dB)");
				formatData.AddField("INIT_PWR", $"{message.INIT_PWR} (dB)");
				formatData.AddField("PWR_STEP", $"{message.PWR_STEP} (dB)");
				formatData.AddField("NUM_STEP", message.NUM_STEP);
				formatData.AddField("MAX_CAP_SZ", message.MAX_CAP_SZ);
				formatData.AddField("PAM_SZ", message.PAM_SZ);
				formatData.AddField("PSIST_0to9", message.PSIST_0to9);
				formatData.AddField("PSIST_10", message.PSIST_10);
				formatData.AddField("PSIST_11", message.PSIST_11);
				formatData.AddField("PSIST_12", message.PSIST_12);
				formatData.AddField("PSIST_13", message.PSIST_13);
				formatData.AddField("PSIST_14", message.PSIST_14);
				formatData.AddField("PSIST_15", message.PSIST_15);
				formatData.AddField("MSG_PSIST", message.MSG_PSIST);
				formatData.AddField("REG_PSIST", message.REG_PSIST);
				formatData.AddField("PROBE_PN_RAN", message.PROBE_PN_RAN);
				formatData.AddField("ACC_TMO", $"{message.ACC_TMO} ({message.ACC_TMO * 80} ms)");
				formatData.AddField("PROBE_BKOFF", message.PROBE_BKOFF);
				formatData.AddField("BKOFF", message.BKOFF);
				formatData.AddField("MAX_REQ_SEQ", message.MAX_REQ_SEQ);
				formatData.AddField("MAX_RSP_SEQ", message.MAX_RSP_SEQ);
				formatData.AddField("AUTH", message.AUTH);
				if (message.OptionalINCL_RAND_TYPE != null)
				{
					formatData.AddField("RAND", message.OptionalINCL_RAND_TYPE.RAND);
				}
				formatData.AddField("NOM_PWR_EXT", message.NOM_PWR_EXT);
				if (message.OptionalRevA != null)
				{
					formatData.AddField("PSIST_EMG_INCL", message.OptionalRevA.PSIST_EMG_INCL);
					if (message.OptionalRevA.OptionalINCL_PSIST_EMG != null)
					{
						formatData.AddField("PSIST_EMG", message.OptionalRevA.OptionalINCL_PSIST_EMG.PSIST_EMG);
					}
					formatData.AddField("ACCT_INCL", message.OptionalRevA.ACCT_INCL);
					if (message.OptionalRevA.OptionalINCL_ACCT_TYPES != null)
					{
						formatData.AddField("ACCT_INCL_EMG", message.OptionalRevA.OptionalINCL_ACCT_TYPES.ACCT_INCL_EMG);
						formatData.AddField("ACCT_AOC_BITMAP_INCL", message.OptionalRevA.OptionalINCL_ACCT_TYPES.ACCT_AOC_BITMAP_INCL);
						formatData.AddField("ACCT_SO_INCL", message.OptionalRevA.OptionalINCL_ACCT_TYPES.ACCT_SO_INCL);
						if (message.OptionalRevA.OptionalINCL_ACCT_TYPES.OptionalINCL_ACCT_SO != null)
						{
							formatData.AddField("NUM_ACCT_SO", message.OptionalRevA.OptionalINCL_ACCT_TYPES.OptionalINCL_ACCT_SO.NUM_ACCT_SO);
							string empty = string.Empty;
							if (message.OptionalRevA.OptionalINCL_ACCT_TYPES.OptionalINCL_ACCT_SO.OptionalACCT_AOC_BITMAP1 != null)
							{
								formatData.BeginArray("ACCT_AOC_BITMAP1", empty);
								foreach (global::NORRIRA.Decoder.Messages.Cdma.PchAccessParameters.TagRevA.TagINCL_ACCT_TYPES.TagINCL_ACCT_SO.ACCT_AOC_BITMAP1Element item in message.OptionalRevA.OptionalINCL_ACCT_TYPES.OptionalINCL_ACCT_SO.OptionalACCT_AOC_BITMAP1)
								{
									formatData.BeginArrayItem(empty);
									formatData.AddField("ACCT_AOC_BITMAP1", item.ACCT_AOC_BITMAP1);
									formatData.AddField("ACCT_SO", item.ACCT_SO);
									formatData.EndArrayItem();
								}
								formatData.EndArray();
							}
						}
					}
					if (message.OptionalRevA.OptionalINCL_ACCT_SO_GRP_INCL != null)
					{
						formatData.AddField("ACCT_SO_GRP_INCL", message.OptionalRevA.OptionalINCL_ACCT_SO_GRP_INCL.ACCT_SO_GRP_INCL);
						if (message.OptionalRevA.OptionalINCL_ACCT_SO_GRP_INCL.OptionalINCL_NUM_ACCT_SO_GRP != null)
						{
							formatData.AddField("NUM_ACCT_SO_GRP", message.OptionalRevA.OptionalINCL_ACCT_SO_GRP_INCL.OptionalINCL_NUM_ACCT_SO_GRP.NUM_ACCT_SO_GRP);
							if (message.OptionalRevA.OptionalINCL_ACCT_SO_GRP_INCL.OptionalINCL_NUM_ACCT_SO_GRP.OptionalINCL_ACCT_AOC_BITMAP2_TYPE != null)
							{
								string empty2 = string.Empty;
								if (message.OptionalRevA.OptionalINCL_ACCT_SO_GRP_INCL.OptionalINCL_NUM_ACCT_SO_GRP.OptionalINCL_ACCT_AOC_BITMAP2_TYPE.ACCT_AOC_BITMAP1 != null)
								{
									formatData.BeginArray("ACCT_AOC_BITMAP1", empty2);
									foreach (global::NORRIRA.Decoder.Messages.Cdma.PchAccessParameters.TagRevA.TagINCL_ACCT_SO_GRP_INCL.TagINCL_NUM_ACCT_SO_GRP.TagINCL_ACCT_AOC_BITMAP2_TYPE.ACCT_AOC_BITMAP1Element item2 in message.OptionalRevA.OptionalINCL_ACCT_SO_GRP_INCL.OptionalINCL_NUM_ACCT_SO_GRP.OptionalINCL_ACCT_AOC_BITMAP2_TYPE.ACCT_AOC_BITMAP1)
									{
										formatData.BeginArrayItem(empty2);
										formatData.AddField("ACCT_AOC_BITMAP2", item2.ACCT_AOC_BITMAP2);
										formatData.AddField("ACCT_SO_GRP", item2.ACCT_SO_GRP);
										formatData.EndArrayItem();
									}
									formatData.EndArray();
								}
							}
						}
					}
				}
				IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.Cdma.PchAccessParameters pchAccessParameters = message as global::NORRIRA.Decoder.Messages.Cdma.PchAccessParameters;
			if (pchAccessParameters != null)
			{
				FormatMessage(pchAccessParameters, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
