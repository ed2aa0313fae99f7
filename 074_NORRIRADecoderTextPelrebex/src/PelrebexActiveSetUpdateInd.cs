namespace NORRIRA.Decoder.Text.Pelrebex
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;
    using System;
    using System.Text;
    
    
    [Message((IdentityRepository.MessageIdentity)39425)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Active Set Update Indication")]
    public static class PelrebexActiveSetUpdateInd
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pelrebex.PelrebexActiveSetUpdateInd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(StringDecryptor.Decrypt("ʀɴʸɦɮɩɴɶɴɷɯʛɤɷɷɽɤɾɮɩɾɮɲɷʛɤɮɮʛɣɤɺɽǝɴˀɴɲɦǝɣɤɻɮ˵ɶɴɴɲɮ" +
                            "˲ɲɦɮɴɢɤ", 34749), System.Reflection.Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new System.Object[] {
                            message,
                            formatData,
                            context});
                }
                formatData.AddField(StringDecryptor.Decrypt("ࠎࠀࠎ࠘\u083b\u0833࠘࠙\u0832࠙ࠛࠝࠗࠒ࠙ࠑࠖࠔࠖ\u0825࠘࠘ࠒࠗ࠘ࠕ࠘ࠖ࠘࠙\u0832ࠛࠇࠀ", 16628), message.NumActiveSetCells);
                System.String pScArrayValuesSep = string.Empty;
                if ((message.PScArray != null))
                {
                    formatData.BeginArray(StringDecryptor.Decrypt("㶅㶎㶇㶔㷕㶚㶙㵳㶔㶊㶜㶑㶚㶏㵳㶘㶉㶉㶏㶉㶊㶘㶏㶎㶕㵨㸴㹴㶏㶔㶙㶌㶙㶚㶇㶏㶔㶊㶂", 27639), string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Pelrebex.IeT_DL_PSC pScArray in message.PScArray)
                    {
                        formatData.BeginArrayItem(pScArrayValuesSep);
                        formatData.BeginIE(IeT_DL_PSC.GetName(pScArray), IeT_DL_PSC.GetValueText(pScArray));
                        IeT_DL_PSC.FormatIE(pScArray, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Pelrebex.PelrebexActiveSetUpdateInd genericMessage = (message as NORRIRA.Decoder.Messages.Pelrebex.PelrebexActiveSetUpdateInd);
            if ((genericMessage != null))
            {
                FormatMessage(genericMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
