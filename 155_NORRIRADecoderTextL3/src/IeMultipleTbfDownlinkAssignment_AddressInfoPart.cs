using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultipleTbfDownlinkAssignment_AddressInfoPart
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfDownlinkAssignment_AddressInfoPart ie, FormatData formatData, TextDecoderContext context)
        {
            if ( ie.OptionalMSG_ESCAPE != null )
            {
                formatData.BeginIE( IePacketTimingAdvance.GetName( ie.OptionalMSG_ESCAPE.pta ), IePacketTimingAdvance.GetValueText( ie.OptionalMSG_ESCAPE.pta ));
                IePacketTimingAdvance.FormatIE(ie.OptionalMSG_ESCAPE.pta, formatData, context);
                formatData.EndIE();
                if ( ie.OptionalMSG_ESCAPE.OptionalPOWER != null )
                {
                    formatData.BeginIE( IeP0.GetName( ie.OptionalMSG_ESCAPE.OptionalPOWER.p0 ), IeP0.GetValueText( ie.OptionalMSG_ESCAPE.OptionalPOWER.p0 ));
                    IeP0.FormatIE(ie.OptionalMSG_ESCAPE.OptionalPOWER.p0, formatData, context);
                    formatData.EndIE();
                    formatData.AddField("PR_MODE", string.Format( "({0}) {1}", ie.OptionalMSG_ESCAPE.OptionalPOWER.PR_MODE , Tables.PrModeTable.Lookup(  ie.OptionalMSG_ESCAPE.OptionalPOWER.PR_MODE )) );
                }
                
                IeMultipleTbfDownlinkAssignment_NonDistributionPartWrapper.FormatIE(ie.OptionalMSG_ESCAPE.nonDistPart, formatData, context);
            }
            
                
        }
        
        public static string GetValueText(this  NORRIRA.Decoder.Messages.L3.IeMultipleTbfDownlinkAssignment_AddressInfoPart ie)
        {
            string valueTxt = string.Empty;
            
            return valueTxt;
        }
        
        public static string GetName(this  NORRIRA.Decoder.Messages.L3.IeMultipleTbfDownlinkAssignment_AddressInfoPart ie)
        {
            string name ="Multiple TBF Downlink Assignment - AddressInfo Part";
            
            
            return name;
        }
        
     
        
    }
}
