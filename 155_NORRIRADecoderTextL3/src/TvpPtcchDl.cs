using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

namespace NORRIRA.Decoder.Text.L3
{

    [MessageAttribute(MessageIdentity.TvpPtcchDl)]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [DisplayName("PTCCH DL Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpPtcchDl
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.TvpPtcchDl message, FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage() == true)
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }

                    string sOptionalTAI_Array = string.Empty;
                if(message.OptionalTAI_Array != null)
                {
                        formatData.BeginArray("TA Index Array", string.Empty);
                        foreach(byte vVal in message.OptionalTAI_Array)
                        {
                            sOptionalTAI_Array = string.Format("{0}", vVal);
							formatData.BeginArrayItem(sOptionalTAI_Array);
							formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
            }
        }
		
        [Obfuscation(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.L3.TvpPtcchDl realMessage = message as NORRIRA.Decoder.Messages.L3.TvpPtcchDl;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                flag = true;
            }
            return flag;
        }
	}
}
