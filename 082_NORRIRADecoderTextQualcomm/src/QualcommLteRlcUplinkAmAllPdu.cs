//******************************************************************
// Generated from NORRIRA EMPSL file.
//******************************************************************

#pragma warning disable 108
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.Text;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;

#region Metadata
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RLC UL AM all PDU")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteRlcUplinkAmAllPdu)]
    public static class QualcommLteRlcUplinkAmAllPdu
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkAmAllPdu message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if(formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] {message, formatData, context});
                }
                IeLteRlcLogPacketStructure.FormatIE(message.Contents, formatData, context);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkAmAllPdu typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkAmAllPdu;
            if(typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
#endregion
}
#pragma warning restore 108
