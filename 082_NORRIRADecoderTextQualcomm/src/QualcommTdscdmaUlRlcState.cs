using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using DecoderMessages = NORRIRA.Decoder.Messages.Qualcomm;
namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TD-SCDMA UL RLC State")]
    [MessageAttribute(0xE439)]
    public static class QualcommTdscdmaUlRlcState
    {
        private static void FormatMessage(
            DecoderMessages.QualcommTdscdmaUlRlcState message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo addition = 
                    TextUtility
                        .GetFormatMessageMethod(
                            "Formatting.FormatMessageMethodName",
                            System.Reflection.Assembly.GetExecutingAssembly());
                if (addition != null)
                {
                    addition.Invoke(
    					null,
    					new Object[]
    					{
    						message,
    						formatData,
    						context
    					});
                }
                formatData.AddField(
					"Formatting.Version",
					message.Version);
                if (message.OptionalVersion1 != null)
                {
                    IeQualcommTdscdmaUlRlcStateContentsVersion1.FormatIE(
                        message.OptionalVersion1,
                        formatData,
                        context);
                }
            }
        }
        public static bool FormatMessage(
            Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            System.Boolean isFormatted = false;
            DecoderMessages.QualcommTdscdmaUlRlcState dmQTdscdmaUlRlcState = message as DecoderMessages.QualcommTdscdmaUlRlcState;
            if (dmQTdscdmaUlRlcState != null)
            {
                FormatMessage(
                    dmQTdscdmaUlRlcState,
                    formatData,
                    context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
}
