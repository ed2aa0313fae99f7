using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [Message(MessageIdentity.OTA_QUALCOMM_IMS_REG_DREG_END)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("IMS SIP deregistration end")]
    public static class QualcommImsRegDregEnd
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegDregEnd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(NORRIRA.Decoder.Text.Qualcomm.EnumMethods.FORMAT_FORMAT_MESSAGE, Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[]{message, formatData, context});
                }
                else
                {
                }
                string ConvertedRatType = string.Empty;
                ConvertedRatType = string.Format("{0}",(NORRIRA.Decoder.Text.Qualcomm.Tables.ImsRatTypeTable.Lookup(message.RatType)));
                formatData.AddField("Rat Type", ConvertedRatType);
                if (0 == message.RegistrationType)
                {
                    formatData.BeginBitmaskTable(message.RegistrationType, "Registration Type", NORRIRA.Decoder.Text.Qualcomm.BitMaskTables.REGISTRATION_BITMASKBitMaskTable.Lookup(0, message.RegistrationType));
                }
                else
                {
                    formatData.BeginBitmaskTable(message.RegistrationType, "Registration Type", string.Empty);
                    for (int bit = 15; bit >= 0; --bit)
                    {
                        formatData.AddComment(NORRIRA.Decoder.Text.Qualcomm.BitMaskTables.REGISTRATION_BITMASKBitMaskTable.Lookup(bit,message.RegistrationType));
                    }
                }
                formatData.EndBitmaskTable();
                string ConvertedResponseCode = string.Empty;
                ConvertedResponseCode = string.Format("{0}",(NORRIRA.Decoder.Text.Qualcomm.Tables.ImsResponseCodeTable.Lookup(message.ResponseCode)));
                formatData.AddField("Response code", ConvertedResponseCode);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegDregEnd messageT = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegDregEnd;
            if (messageT != null)
            {
                FormatMessage(messageT, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
