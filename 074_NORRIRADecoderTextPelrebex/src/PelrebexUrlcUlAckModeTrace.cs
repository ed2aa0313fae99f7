namespace NORRIRA.Decoder.Text.Pelrebex
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;
    using System;
    using System.Text;
    
    
    [Message((IdentityRepository.MessageIdentity)39438)]
    [System.ComponentModel.DisplayName("UMTS RLC UL AM History")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PelrebexUrlcUlAckModeTrace
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pelrebex.PelrebexUrlcUlAckModeTrace message, FormatData formatData, TextDecoderContext context)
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
                formatData.AddField(StringDecryptor.Decrypt("᪄᫒᫑᪸ᫎᫎ᫅᫗᫕᫊᫅ᫎ᫔᪸᪟᪯᪰᪴᪭᪳᪼᪼᪞᪺᪶ᪿ᪴᫮᪟᪹᪵᪷᪷᪴᪱᪴᪰᪰᪟᪽᪾᪰᪯᪟᪵᪼᪼᪰᪟᪼᪲᪞᪸᪟᪺᪰᪭᪟᪶᪼᪱᪟᪻᪰᪳᪰᪲᪮᪯᪟᪽᪾᪰᪯᪟᪼᪼ਁᨁᬁᬑᛔ᭑ដᓞᘕᬑᘉ᭑ᒯᪿഡ੍Ⴁ़ᩇᮉ਱ἣфᤕਫ਼ᾐᦻઝᬸƳҲፑᨧຏఐҎƞຝᤙ̛䄋Ἐԉᚼ䨔㰒Գ̜ᴣ୽䋼ḯ䉶㔹ಕŖﳦ᝹਌ԞɶཛྷԷ뾳찚㒏Ļ㭑톽겲ǧ㘕컊怉ậ㌬Ȧ̧͊풮㞭ँFb!?y\x0085멩뼀빿鸥㿷", 46358), message.rbId);
                formatData.AddField(StringDecryptor.Decrypt("ࠢࠤࠣ࠳࠽࠶ͺࠡࠡࠧࠡ࠲ʹͺ࠱࠱࠯࠲̀ࠣࠬࠤ࠻࠵࠮΢࠰ΡΡ࠶࠴ͶΡͽ࠻ࠣࠥ࠮࠭࠯࠳࠺͠Ρࠬࠤࠤࠨ࠶ͽ", 3658), message.txPduCount);
                formatData.AddField(StringDecryptor.Decrypt("ཹཿཽྃྕ྄༶ཹཿཝཹ྇ྕྊྐྐ༵༻༵༸༽༴༼༻༸҆༼ཹཎྉতშᠼᨌכքᢼᦤဃྉྜྌྈྐྒྐྊཾྚྊ་ྔྕྀ྇༭ྉྐྐྐྌྒྋྐྍྐྒྎྍ༴༶༾ྊྀྜྐྕྚྕ྆ཾ྄ྊྈందḁ⇭܄", 13890), message.reTxPduCount);
                formatData.AddField(StringDecryptor.Decrypt("མཟཝཌྷྋཝཥྋཟཝྏྐྏྜ྆྇྇རཟཛྷ܅ޗcᭋტᤜᨘ'@̝͝xϣઢኮ½ӱ", 12989), message.nackReTxPduCount);
                formatData.AddField(StringDecryptor.Decrypt("଍\u0b7fଂଏଌଽ଒ଔଋ଒଒ଉଏଟଂ଎ଈً\u0b5a\u0b57", 12456), message.ctrPduCount);
                formatData.AddField(StringDecryptor.Decrypt("ྍྐྒྚྗྲྐྐྍྍྏྑྋྈྀྒྀྀྒྀྈྒྃྐྋྑྐྑྖྀྃྚྙྙྀྋྀྐྎྐྋྚྈྀྃྏྈ྆ྨྀྭྑྖྀྙ", 5760), message.pollCount);
                formatData.AddField(StringDecryptor.Decrypt("ÕÙÕÑÔÚÖÿÔ×ÔÜÞÝíÉÓÕÒÕÓÉÒÑÒÓÇÜÛÍÏ", 6271), message.txOmittedWindowStalledCount);
                formatData.AddField(StringDecryptor.Decrypt("௟\u0bdcௌ\u0bdcௐௌௐ\u0bdcௌ\u0befௗ௱௎௬௕ௐௌ௬௱௭௱௬ௗௌ௱௯௎ோ௔௸௸௫௱௰௰்௏௲௔௎௏௑௎௏௝௔௑௎௺௦ௌ௎௰௱௑௎௎௔௒௓ச", 38823), message.txOmittedSuspendedCount);
                formatData.AddField(StringDecryptor.Decrypt("ᑶᑸᑶᑀᑿᑺᑼᑣᑹᑠᑼᑱᑵᑪᑽᑤᑤᑤᑥᑹᑣᑤᑣᑠᑲᑸᑰᑂ", 60640), message.inputThroughputKbps);
                formatData.AddField(StringDecryptor.Decrypt("\u08d7\u08d3\u08d7\u08fdӴѦҴ\u08f3ΣѡѥӣѡѥѯҳӷӠҩҩӬ҇ҠҺҺҲҦԿ", 7255), message.outputThroughputKbps);
                formatData.AddField(StringDecryptor.Decrypt("᪘᪘\ude55\ude37绑眩瞍\ude5f齿෸ᾃ幤磨㏋梱齼", 33528), message.txNewDataByteCount);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Pelrebex.PelrebexUrlcUlAckModeTrace genericMessage = (message as NORRIRA.Decoder.Messages.Pelrebex.PelrebexUrlcUlAckModeTrace);
            if ((genericMessage != null))
            {
                FormatMessage(genericMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
