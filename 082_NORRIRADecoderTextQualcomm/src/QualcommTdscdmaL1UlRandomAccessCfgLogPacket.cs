using System;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

using dTypeInt16 = System.Int16;
#region Message Decoder

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(58378))]
    [System.ComponentModel.DisplayNameAttribute("TD-SCDMA L1 UL Random Access Configuration")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommTdscdmaL1UlRandomAccessCfgLogPacket
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlRandomAccessCfgLogPacket message, FormatData formatData, TextDecoderContext context)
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
                    IeQualcommTdscdmaL1UlRandomAccessCfgContentsVersion1.FormatIE(message.OptionalVersion1, formatData, context);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlRandomAccessCfgLogPacket decodedMessage = (message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlRandomAccessCfgLogPacket);
            if(decodedMessage != null)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlRandomAccessCfgLogPacket)decodedMessage,formatData, context);
                retValue = true;
            }
            return retValue;
        }
    }
}
#endregion
