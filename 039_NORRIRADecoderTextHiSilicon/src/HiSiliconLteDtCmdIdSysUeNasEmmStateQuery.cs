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
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiLteDtCmdIdSysUeNasEmmStateQuery65418)]
    [DisplayName("NAS EMM State")]
    public static class HiSiliconLteDtCmdIdSysUeNasEmmStateQuery
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteDtCmdIdSysUeNasEmmStateQuery message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (null != method)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                IeUeEmmState.FormatIE(message.UeEmmState, formatData, context);
            }
        }

        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean ret = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteDtCmdIdSysUeNasEmmStateQuery msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteDtCmdIdSysUeNasEmmStateQuery;

            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                ret = true;
            }

            return ret;
        }
    }

}
