namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    
    [System.ComponentModel.DisplayName("GPRS Coding Scheme Report")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(33544)))]
    public static class NokiaGprsCodingScheme
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGprsCodingScheme message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if((message.TryDecodeMessage()))
            {
                System.Reflection.MethodInfo decodedFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if((decodedFormatMethod != null))
                {
                    decodedFormatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField("TBF", string.Format("{0} ({1})", message.TBF, Nokia.Tables.NokiaTbfTableTable.Lookup(message.TBF)));
                formatData.AddField("Direction", string.Format("{0} ({1})", message.NokiaDirection, Nokia.Tables.NokiaDirectionTable.Lookup(message.NokiaDirection)));
                if((message.OptionalNewCs != null))
                {
                    IeNokiaCodingScheme_v2.FormatIE(message.OptionalNewCs, formatData, context);
                }
                if((message.OptionalOldCs != null))
                {
                    IeNokiaCodingScheme_v1.FormatIE(message.OptionalOldCs, formatData, context);
                }
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool handled = false;
            Messages.Nokia.NokiaGprsCodingScheme m = (message as Messages.Nokia.NokiaGprsCodingScheme);
            if((m != null))
            {
                FormatMessage(m, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
