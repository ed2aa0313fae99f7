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
    [Message(MessageIdentity.CsrChannelModeModifyAcknowledge)]
    [DisplayName("CSR Channel Mode Modify Acknowledge")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ChannelModeModifyAcknowledge2
    {
         static private void FormatMessage(NORRIRA.Decoder.Messages.L3.ChannelModeModifyAcknowledge2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
				
				if (message.Optionalmode != null) 
				{
					formatData.BeginIE(IeGatChannelMode.GetName(message.Optionalmode), IeGatChannelMode.GetValueText(message.Optionalmode));
					IeGatChannelMode.FormatIE(message.Optionalmode, formatData, context);
					formatData.EndIE();
				}

				if (message.Optionalsample != null) 
				{
					formatData.BeginIE(IeSampleSize.GetName(message.Optionalsample), IeSampleSize.GetValueText(message.Optionalsample));
					IeSampleSize.FormatIE(message.Optionalsample, formatData, context);
					formatData.EndIE();
				}			
            }
        }
        
        [Obfuscation(Exclude = true, Feature="renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.L3.ChannelModeModifyAcknowledge2 typeOfMessage = message as NORRIRA.Decoder.Messages.L3.ChannelModeModifyAcknowledge2;
            if (typeOfMessage != null)
            {
                FormatMessage(typeOfMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
