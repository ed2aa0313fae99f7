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
    [DisplayName("TD-SCDMA Cell Reselection Configuration")]
    [MessageAttribute(0xE444)]
    public static class QualcommTdscdmaCellReselectionConfiguration
    {
        private static void FormatMessage(
            DecoderMessages.QualcommTdscdmaCellReselectionConfiguration message,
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
                    IeQualcommTdscdmaCellReselectionConfigurationContentsVersion1.FormatIE(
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
            DecoderMessages.QualcommTdscdmaCellReselectionConfiguration dmQTdscdmaCellReselectionConfiguration = message as DecoderMessages.QualcommTdscdmaCellReselectionConfiguration;
            if (dmQTdscdmaCellReselectionConfiguration != null)
            {
                FormatMessage(
                    dmQTdscdmaCellReselectionConfiguration,
                    formatData,
                    context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
}
