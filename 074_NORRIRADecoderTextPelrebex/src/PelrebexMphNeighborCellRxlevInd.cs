namespace NORRIRA.Decoder.Text.Pelrebex
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;
    using System;
    using System.Text;
    
    
    [Message((IdentityRepository.MessageIdentity)39428)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("MPH Neighbor Cell RxLev Indication")]
    public static class PelrebexMphNeighborCellRxlevInd
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pelrebex.PelrebexMphNeighborCellRxlevInd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(StringDecryptor.Decrypt("ॼ্\u09ed\u09fe০\u09f8५e\u09fd\u09e8ষ॰৸ॽ\u09e2\u0901\u09f9১० \u099b\u09e2\u09e7ৰৱ\u09eeॸর \u09f8১\u09f9" +
                            "৷\u09e2\u09eb", 34749), System.Reflection.Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new System.Object[] {
                            message,
                            formatData,
                            context});
                }
                formatData.BeginIE(StringDecryptor.Decrypt("\x38b9\x38a0\x38ad\x38ac\x38b4\x38de\x38a0\x38a7", 11738), IeN_CELL_MEAS.GetValueText(message.cellMeas));
                IeN_CELL_MEAS.FormatIE(message.cellMeas, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Pelrebex.PelrebexMphNeighborCellRxlevInd genericMessage = (message as NORRIRA.Decoder.Messages.Pelrebex.PelrebexMphNeighborCellRxlevInd);
            if ((genericMessage != null))
            {
                FormatMessage(genericMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
