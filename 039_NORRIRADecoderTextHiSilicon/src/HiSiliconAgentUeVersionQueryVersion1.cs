using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// Agent UE Version Query
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Agent UE Version Query")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconAgentUeVersionQueryVersion1)]
    public static class HiSiliconAgentUeVersionQueryVersion1
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentUeVersionQueryVersion1 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var rval = false;

            var theMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentUeVersionQueryVersion1;
            if (theMessage != null)
            {
                FormatMessage(theMessage, formatData, context);
                rval = true;
            }

            return rval;
        }
    }
}
