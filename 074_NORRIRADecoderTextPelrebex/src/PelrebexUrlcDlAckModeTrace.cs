namespace NORRIRA.Decoder.Text.Pelrebex
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;
    using System;
    using System.Text;
    
    
    [Message((IdentityRepository.MessageIdentity)39441)]
    [System.ComponentModel.DisplayName("UMTS RLC DL AM History")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PelrebexUrlcDlAckModeTrace
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pelrebex.PelrebexUrlcDlAckModeTrace message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(StringDecryptor.Decrypt("ʵʧʵɥɱɪʽɩʾʤʪʧʻχʱɸɭɸɦɥʄɼɵʹʯɿʣʭɦʧɾɪʺʮ", 34749), System.Reflection.Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new System.Object[] {
                            message,
                            formatData,
                            context});
                }
                formatData.AddField(StringDecryptor.Decrypt("ཡཫ཮཯༅ཨཕཚྖཾཉྔཏཕཅྲྀཕེཉྌྶཽ", 46358), message.rbId);
                formatData.AddField(StringDecryptor.Decrypt("ࡓࡥࡤࡴ࠹ࡱࡥࡡࡥࡽࡣ࠶ࡤࡨࡵࡽࡥ", 40482), message.rxPduCount);
                formatData.AddField(StringDecryptor.Decrypt("ᦢ\u1979\u1978\x197ᦳ\u197fᤌ᥄ᦡ\u1969\u1971\u196dᤌᤗ᥅ᤋく\u1963\u1978\u1974\u197cᤗ", 40236), message.dataPduCount);
                formatData.AddField(StringDecryptor.Decrypt("ኘ\u1239\u1248ሱ\u124fጔᏮ\u1253\u124fᎤ\u124bᎸᎳᎿᎳᎥᎦኜ\u124c\u1250ሺ", 12456), message.ctrPduCount);
                formatData.AddField(StringDecryptor.Decrypt("੩੣੠੥\u0a54੪੧ੱ\u0a54\u0a56\u0a58\u0a32੯\u0a57\u0a55\u0a52\u0a50\u0a43?\u0a42\u0a49\u0a4dਗ\u0a5c\u0a5a" +
                                "\u0a65\u0a56\u0a63\u0a65", 17146), message.piggyStatusCount);
                formatData.AddField(StringDecryptor.Decrypt("ੵ\u0a5b\u0a56ੰ\u0a54\u0a64ࡗ੮ੴ\u0a5e\u0a65\u0a62\u0a58ੳੲࡘ\u0a55\u0a56", 28511), message.missingPduCount);
                formatData.AddField(StringDecryptor.Decrypt("ਃ\u0a40\u0a7dਖ਼\u0a64ੰੵ\u0a59\u0a65\u0a57ੳਁ\u0a40ੳੴ", 5050), message.duplicatedPduCount);
                formatData.AddField(StringDecryptor.Decrypt("੩\u0a56\u0a70\u0a5f੭ࡗ\u0a42\u0a55\u0a4c੩੡\u0a55\u0a65\u0a66", 41977), message.outOfWindowPduCount);
                formatData.AddField(StringDecryptor.Decrypt("݃݀݃\u07bb\u07b9\u07be\u07b4ݼݼ\u07c3݌ݼ\u07be݋\u07ca܄", 59244), message.ignoredPduCount);
                formatData.AddField(StringDecryptor.Decrypt("‾‿‾ₐ₦₁ₙₕₕ₎ₕ₁₆₅₭Ͽ₴₦₧₮₁₧₦₧ₘ₁₸", 5760), message.pollCount);
                formatData.AddField(StringDecryptor.Decrypt("ᴉᴅᴄᴙ᠕ᵑᴡᴾᴡᴶᴢᴪᵻᴿᴼᴸᴴᵷ᠏ᵭᴬᴤᴻᴼᴭᴲᴳ", 61968), message.sduDeliveredCount);
                formatData.AddField(StringDecryptor.Decrypt("ᕲᕦᕯᕢᕖᕪᕦ´ᕡᕨᕴᕢᕬᕵᕰᕿᕸᕷᕳ", 60640), message.inputThroughputKbps);
                formatData.AddField(StringDecryptor.Decrypt("຃\u0e8f\u0eac\u0e8e\u0ea7\u0eca\u0eb3\u0ea7\u0eb2\u0eac\u0eb4\u0eca\u0e8e\u0eab\u0eb4\u0eb2\u0ea8\u0ea3\u0eb8\u0e8eຌ", 7255), message.outputThroughputKbps);
                formatData.AddField(StringDecryptor.Decrypt("ह\u08c2\u08b7ड۽\u08b5ॐ{΋͸ǽྫྷ҃Λ", 5421), message.rxNewDataByteCount);
                formatData.AddField(StringDecryptor.Decrypt("᤟ᤍᤌᤜん\u1734ᤜᤆੜᤙ᤟、\x1728", 55396), message.reTxReqPduCount);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Pelrebex.PelrebexUrlcDlAckModeTrace genericMessage = (message as NORRIRA.Decoder.Messages.Pelrebex.PelrebexUrlcDlAckModeTrace);
            if ((genericMessage != null))
            {
                FormatMessage(genericMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
