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
    [DisplayName("TD-SCDMA L1 UL RACH Cfg Cmd")]
    [MessageAttribute(0xE42D)]
    public static class QualcommTdscdmaL1UlRachCfgCmd
    {
        private static void FormatMessage(
            DecoderMessages.QualcommTdscdmaL1UlRachCfgCmd message,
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
            }
        }
        public static bool FormatMessage(
            Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            System.Boolean isFormatted = false;
            DecoderMessages.QualcommTdscdmaL1UlRachCfgCmd dmQTdscdmaL1UlRachCfgCmd = message as DecoderMessages.QualcommTdscdmaL1UlRachCfgCmd;
            if (dmQTdscdmaL1UlRachCfgCmd != null)
            {
                FormatMessage(
                    dmQTdscdmaL1UlRachCfgCmd,
                    formatData,
                    context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
}
