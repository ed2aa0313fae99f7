using System;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute(MessageIdentity.Qualcomm_GSM_RR_Control_Channel_Description_Parameters)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM RR Control Channel Desc Params")]
    public static class QualcommGsmRrControlChannelDescriptionParameters
    {       
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrControlChannelDescriptionParameters message, 
            FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formattingMethod = TextUtility.GetFormatMessageMethod(
                    "OnlyVersion0Supported", Assembly.GetExecutingAssembly());
                
                if (formattingMethod != null)
                {
                    formattingMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Att", String.Format("{0} ({1})", message.Att,YesNoTable.Lookup((uint)message.Att)));
                formatData.AddField("BsAgBlksRes", String.Format("{0}", message.BsAgBlksRes));
                formatData.AddField("BsCcChans", String.Format("{0}", message.BsCcChans));
                formatData.AddField("BCCH and SDCCH Combination", String.Format("{0} ({1})", message.BsCcchSdcchComb,NORRIRA.Decoder.Text.Qualcomm.Tables.Q_GsmRrControlChannelDescParams_BsCcchSdcchCombTable.Lookup(message.BsCcchSdcchComb)));
                formatData.AddField("BS PA MFRMS", String.Format("{0}", message.BaPaMfrms + 2));
                formatData.AddField("T3212 (Periodic LAU Timer)", String.Format("{0}", message.T3212Timeout));

            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bRetVal = false;

			{
				NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrControlChannelDescriptionParameters castObj = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrControlChannelDescriptionParameters;
				if (castObj != null)
				{
					FormatMessage(castObj, formatData, context);
					bRetVal = true;
				}
			}

            return bRetVal;
        }
    }
}
