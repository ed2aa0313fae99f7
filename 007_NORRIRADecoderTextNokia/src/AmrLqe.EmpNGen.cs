namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(38151)))]
    [System.ComponentModel.DisplayName("AMR LQE")]
    public static class NokiaAmrLqe
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaAmrLqe message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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
                formatData.BeginIE("AMR Link Quality Estimation (RX_QUAL_ALL_x10)", Ieq10EncodingU16bit.GetValueText(message.AMR_LQE));
                Ieq10EncodingU16bit.FormatIE(message.AMR_LQE, formatData, context);
                formatData.EndIE();
                formatData.AddField("FER", message.FER);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool handled = false;
            Messages.Nokia.NokiaAmrLqe m = (message as Messages.Nokia.NokiaAmrLqe);
            if((m != null))
            {
                FormatMessage(m, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
