namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using System.Xml.Serialization;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
        
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiGuGPRSStatusGASMEASCnf64587)]
    [DisplayName("GPRS Status Gas Meas Confirmation")]
    public static class HiSiliconGPRSStatusGASMEASCnf
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSStatusGASMEASCnf message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (null != method)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean ret = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSStatusGASMEASCnf msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSStatusGASMEASCnf;

            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                ret = true;
            }

            return ret;
        }
    }
}
