namespace NORRIRA.Decoder.Text.Pelrebex
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;
    using System;
    using System.Text;
    
    
    [Message((IdentityRepository.MessageIdentity)39427)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("MPH Serving Cell RxLev Indication")]
    public static class PelrebexMphServingCellRxlevInd
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pelrebex.PelrebexMphServingCellRxlevInd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(StringDecryptor.Decrypt("", 34749), System.Reflection.Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new System.Object[] {
                            message,
                            formatData,
                            context});
                }
                formatData.BeginIE(IeT_CELL_MEAS.GetName(message.cellMeas), IeT_CELL_MEAS.GetValueText(message.cellMeas));
                IeT_CELL_MEAS.FormatIE(message.cellMeas, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Pelrebex.PelrebexMphServingCellRxlevInd genericMessage = (message as NORRIRA.Decoder.Messages.Pelrebex.PelrebexMphServingCellRxlevInd);
            if ((genericMessage != null))
            {
                FormatMessage(genericMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
