using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;
using MsgCdma = NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	[Message(MessageIdentity.MessagecdmaExtendedAlertWithInformationMessageFTCH)]
	[DisplayName("Extended Alert With Information")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FtchExtendedAlertWithInformation
	{
	    #region Public static methods
	    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
	    {
	        bool isOk = false;
	        MsgCdma.FtchExtendedAlertWithInformation wherever = message as MsgCdma.FtchExtendedAlertWithInformation;
	
	        if( wherever != null )
	        {
	            FormatMessage(wherever, formatData, context);
	            isOk = true;
	        }
	        return isOk;
	    }


	    #endregion

		#region Private static methods
		private static void FormatMessage(MsgCdma.FtchExtendedAlertWithInformation message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Cdma.FtchExtendedAlertWithInformation", Assembly.GetExecutingAssembly());
			
				if (messageMethod != null)
				{
					messageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				else
				{
					IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
					formatData.AddField("CON_REF_INCL ", message.CON_REF_INCL);

					if (message.OptionalINCL_CON_REF_INCL != null)
					{
						formatData.AddField("CON_REF ", message.OptionalINCL_CON_REF_INCL.CON_REF);	
					}

					formatData.AddField("NUM_REC ", message.NUM_REC);

					string ielabel = string.Empty;
									
					if ( message.NUM_REC_ARRAY != null )
					{
						formatData.BeginArray("NUM_REC_ARRAY", string.Empty);
										
						foreach (MsgCdma.FtchExtendedAlertWithInformation.NUM_REC_ARRAYElement NUM_REC_ARRAYElement in message.NUM_REC_ARRAY)
						{
							formatData.BeginArrayItem(ielabel);
											
							formatData.BeginIE(IeRECORD_TYPE_3_7_5_1.GetName(NUM_REC_ARRAYElement.RECORD_TYPE), IeRECORD_TYPE_3_7_5_1.GetValueText(NUM_REC_ARRAYElement.RECORD_TYPE));
							IeRECORD_TYPE_3_7_5_1.FormatIE(NUM_REC_ARRAYElement.RECORD_TYPE, formatData, context);
							formatData.EndIE();
											
							formatData.AddField("RECORD_LEN ", NUM_REC_ARRAYElement.RECORD_LEN);

							formatData.BeginIE(IeInformationRecords_3_7_5.GetName(NUM_REC_ARRAYElement.InformationRecord), IeInformationRecords_3_7_5.GetValueText(NUM_REC_ARRAYElement.InformationRecord));
							IeInformationRecords_3_7_5.FormatIE(NUM_REC_ARRAYElement.InformationRecord, formatData, context);
							formatData.EndIE();
											
							formatData.EndArrayItem();
						}
									
						formatData.EndArray();
					}
							
					IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
				}
			}
		}
		#endregion
	}
}
