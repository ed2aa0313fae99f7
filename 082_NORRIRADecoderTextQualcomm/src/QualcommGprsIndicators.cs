using System;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute(MessageIdentity.Qualcomm_GPRS_Indicators)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GPRS Indicators")]
    public static class QualcommGprsIndicators
    {       
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsIndicators message, 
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

                if ( message.RaColor > 7 )
                    formatData.AddField("Ra Color", "Invalid" );
                else
                    formatData.AddField("Ra Color", String.Format("{0}", message.RaColor));
                
                formatData.AddField("SI13 Position", String.Format("{0} ({1})", message.SI13Position, QualcommGprsSI13PositionTable.Lookup(message.SI13Position)));
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bRetVal = false;

			{
				NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsIndicators castObj = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsIndicators;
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
