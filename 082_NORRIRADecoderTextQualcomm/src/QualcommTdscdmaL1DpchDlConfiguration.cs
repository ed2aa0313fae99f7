using System;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

using dTypeByte = System.Byte;
using dTypeUInt8 = System.Byte;
#region Message Decoder

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(58439))]
    [System.ComponentModel.DisplayNameAttribute("TD-SCDMA L1 DPCH DL Configuration")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommTdscdmaL1DpchDlConfiguration
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1DpchDlConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                if(message.OptionalVersion1 != null)
                    IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1.FormatIE(message.OptionalVersion1, formatData, context);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1DpchDlConfiguration decodedMessage = (message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1DpchDlConfiguration);
            if(decodedMessage != null)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1DpchDlConfiguration)decodedMessage,formatData, context);
                retValue = true;
            }
            return retValue;
        }
    }
}
#endregion
