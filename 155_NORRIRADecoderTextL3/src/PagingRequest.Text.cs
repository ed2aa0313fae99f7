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
    [Message(MessageIdentity.CsrPagingRequest)]
    [DisplayName("CSR Paging Request")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PagingRequest
    {
         static private void FormatMessage(NORRIRA.Decoder.Messages.L3.PagingRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
				
				if (message.OptionalchannelNeeded != null) 
				{
					formatData.BeginIE(IeGatChannelNeeded.GetName(message.OptionalchannelNeeded), IeGatChannelNeeded.GetValueText(message.OptionalchannelNeeded));
					IeGatChannelNeeded.FormatIE(message.OptionalchannelNeeded, formatData, context);
					formatData.EndIE();
				}

				if (message.Optionalid != null) 
				{
					formatData.BeginIE(IeMobileIdentity.GetName(message.Optionalid), IeMobileIdentity.GetValueText(message.Optionalid));
					IeMobileIdentity.FormatIE(message.Optionalid, formatData, context);
					formatData.EndIE();
				}			
            }
        }
        
        [Obfuscation(Exclude = true, Feature="renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.L3.PagingRequest typeOfMessage = message as NORRIRA.Decoder.Messages.L3.PagingRequest;
            if (typeOfMessage != null)
            {
                FormatMessage(typeOfMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
