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
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(58377))]
    [System.ComponentModel.DisplayNameAttribute("TD-SCDMA L1 DL BLER")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommTdscdmaL1DlBler
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1DlBler message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                if(message.OptionalVersion3 != null)
                    IeQualcommTdscdmaL1DlBlerContentsVersion3.FormatIE(message.OptionalVersion3, formatData, context);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1DlBler decodedMessage = (message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1DlBler);
            if(decodedMessage != null)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1DlBler)decodedMessage,formatData, context);
                retValue = true;
            }
            return retValue;
        }
    }
}
#endregion
