using System;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
#region Message Decoder

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(58421))]
    [System.ComponentModel.DisplayNameAttribute("TD-SCDMA FW EPUCH Encoding Results")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommTdscdmaFwEpuchEncodingResults
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwEpuchEncodingResults message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwEpuchEncodingResults decodedMessage = (message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwEpuchEncodingResults);
            if(decodedMessage != null)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwEpuchEncodingResults)decodedMessage,formatData, context);
                retValue = true;
            }
            return retValue;
        }
    }
}
#endregion
