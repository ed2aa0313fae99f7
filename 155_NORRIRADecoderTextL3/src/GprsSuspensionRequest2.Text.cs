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
    [Message(MessageIdentity.CsrGprsSuspensionRequest)]
    [DisplayName("CSR GPRS Suspension Request")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GprsSuspensionRequest2
    {
         static private void FormatMessage(NORRIRA.Decoder.Messages.L3.GprsSuspensionRequest2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
				
				if (message.Optionaltlli != null) 
				{
					formatData.BeginIE(IeGatTLLI.GetName(message.Optionaltlli), IeGatTLLI.GetValueText(message.Optionaltlli));
					IeGatTLLI.FormatIE(message.Optionaltlli, formatData, context);
					formatData.EndIE();
				}

				if (message.Optionalcause != null) 
				{
					formatData.BeginIE(IeGatSuspensionCause.GetName(message.Optionalcause), IeGatSuspensionCause.GetValueText(message.Optionalcause));
					IeGatSuspensionCause.FormatIE(message.Optionalcause, formatData, context);
					formatData.EndIE();
				}

				if (message.Optionalrai != null) 
				{
					formatData.BeginIE(IeGatRoutingAreaIdentification.GetName(message.Optionalrai), IeGatRoutingAreaIdentification.GetValueText(message.Optionalrai));
					IeGatRoutingAreaIdentification.FormatIE(message.Optionalrai, formatData, context);
					formatData.EndIE();
				}			
            }
        }
        
        [Obfuscation(Exclude = true, Feature="renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.L3.GprsSuspensionRequest2 typeOfMessage = message as NORRIRA.Decoder.Messages.L3.GprsSuspensionRequest2;
            if (typeOfMessage != null)
            {
                FormatMessage(typeOfMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
