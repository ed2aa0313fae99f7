namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.Text;
    using System.Reflection;
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    #region Text Formatters


    #region EpsLppHeaderOnly
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.EpsLppHeaderOnly)]
    [DisplayName("LPP Header Only")]
    public static class EpsLppHeaderOnly
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppHeaderOnly message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("", System.Reflection.Assembly.GetExecutingAssembly ());

                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new Object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppHeaderOnly m = message as NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppHeaderOnly;

            if(m != null)
            {
                FormatMessage(m, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
    #endregion



    #endregion
}
