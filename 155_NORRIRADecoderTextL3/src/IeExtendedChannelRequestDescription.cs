using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeExtendedChannelRequestDescription
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeExtendedChannelRequestDescription ie, FormatData formatData, TextDecoderContext context)
        {
            if ( ie.OptionalsingleTbfRequest != null )
            {
                formatData.BeginIE( "Single TBF Request", IeDummyIE.GetValueText( ie.OptionalsingleTbfRequest ));
                IeDummyIE.FormatIE(ie.OptionalsingleTbfRequest, formatData, context);
                formatData.EndIE();
            }
            
            if ( ie.OptionalmultipleTbfRequest != null )
            {
                formatData.BeginIE( "Multiple TBF Request", IeDummyIE.GetValueText( ie.OptionalmultipleTbfRequest ));
                IeDummyIE.FormatIE(ie.OptionalmultipleTbfRequest, formatData, context);
                formatData.EndIE();
            }
            
            string valueTxt = string.Empty;
            if ( ie.TbfRequests != null )
            {
                formatData.BeginArray("TBF Request Parameters", string.Empty);
                foreach( NORRIRA.Decoder.Messages.L3.IeExtendedChannelRequestDescription_TbfElement tbfRequest in ie.TbfRequests )
                {
                    formatData.BeginArrayItem(valueTxt);
                    IeExtendedChannelRequestDescription_TbfElement.FormatIE(tbfRequest, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
                
        }
        
        public static string GetValueText(this  NORRIRA.Decoder.Messages.L3.IeExtendedChannelRequestDescription ie)
        {
            string valueTxt = string.Empty;
            
            return valueTxt;
        }
        
        public static string GetName(this  NORRIRA.Decoder.Messages.L3.IeExtendedChannelRequestDescription ie)
        {
            string name ="Extended Channel Request Description";
            
            
            return name;
        }
        
     
        
    }
}
