using System.ComponentModel;
using System.Reflection;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    [Message(MessageIdentity.CsrRelease)]
    [DisplayName("CSR Release")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ReleaseCsr
    {
         static private void FormatMessage(NORRIRA.Decoder.Messages.L3.ReleaseCsr message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
				
				if (message.Optionalcause != null) 
				{
					formatData.BeginIE(IeRRCause.GetName(message.Optionalcause), IeRRCause.GetValueText(message.Optionalcause));
					IeRRCause.FormatIE(message.Optionalcause, formatData, context);
					formatData.EndIE();
				}

				if (message.Optionalresumption != null) 
				{
					formatData.BeginIE(IeGatGprsResumption.GetName(message.Optionalresumption), IeGatGprsResumption.GetValueText(message.Optionalresumption));
					IeGatGprsResumption.FormatIE(message.Optionalresumption, formatData, context);
					formatData.EndIE();
				}			
            }
        }
        
        [Obfuscation(Exclude = true, Feature="renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.L3.ReleaseCsr typeOfMessage = message as NORRIRA.Decoder.Messages.L3.ReleaseCsr;
            if (typeOfMessage != null)
            {
                FormatMessage(typeOfMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
