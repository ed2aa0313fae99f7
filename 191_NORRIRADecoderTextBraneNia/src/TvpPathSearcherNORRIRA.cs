using System.CodeDom.Compiler;
using System.Text;
using System.Reflection;
using System.Xml.Schema;
using System.Xml.XPath;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.BraneNia;


namespace  NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TVP_PATH_SEARCHER_NORRIRA)]
    [DisplayName("Path Searcher Report")]
    public static class TvpPathSearcherNORRIRA
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherNORRIRA message, FormatData  formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    // invoke formatMessageMethod
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                
                // nonOVI construct: IE
                if(message.OptionalpathSearcherData!= null)
                {
                    // nonOVI, IE Start
                    formatData.BeginIE(IePathSearcherNORRIRAData.GetName(message.OptionalpathSearcherData), IePathSearcherNORRIRAData.GetValueText(message.OptionalpathSearcherData));
                    
                    IePathSearcherNORRIRAData.FormatIE(message.OptionalpathSearcherData, formatData, context);
                    
                    formatData.EndIE();
                }
                
                
                // nonOVI construct: IE
                if(message.OptionalfinalIndication!= null)
                {
                    // nonOVI, IE Start
                    formatData.BeginIE(IePathSearcherNORRIRAFinalReport.GetName(message.OptionalfinalIndication), IePathSearcherNORRIRAFinalReport.GetValueText(message.OptionalfinalIndication));
                    
                    IePathSearcherNORRIRAFinalReport.FormatIE(message.OptionalfinalIndication, formatData, context);
                    
                    formatData.EndIE();
                }
                
            }
        }
        

                
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData  formatData, TextDecoderContext context)
        {
             bool returnValue = false;
             NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherNORRIRA localMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherNORRIRA;
             if (localMessage != null)
             {
                 FormatMessage(localMessage, formatData, context);
                 returnValue = true;
             }
             
            
            return returnValue;
        }
        
    }
}
