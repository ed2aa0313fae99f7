using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePsHandoverRadioResource
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePsHandoverRadioResource ie, FormatData formatData, TextDecoderContext context)
        {
            if ( ie.OptionalhandoverReference != null )
            {
                formatData.BeginIE( IeHandoverReference.GetName( ie.OptionalhandoverReference ), IeHandoverReference.GetValueText( ie.OptionalhandoverReference ));
                IeHandoverReference.FormatIE(ie.OptionalhandoverReference, formatData, context);
                formatData.EndIE();
            }
            
            formatData.AddField("ARFCN", ie.ARFCN );
            formatData.AddField("SI", string.Format( "({0}) {1}", ie.SI , Tables.SITable.Lookup(  ie.SI )) );
            formatData.AddField("NCI", string.Format( "({0}) {1}", ie.NCI , Tables.NCITable.Lookup(  ie.NCI )) );
            formatData.BeginIE( IeBsic_6bit.GetName( ie.bsic ), IeBsic_6bit.GetValueText( ie.bsic ));
            IeBsic_6bit.FormatIE(ie.bsic, formatData, context);
            formatData.EndIE();
            if ( ie.OptionalCCN != null )
            {
                formatData.AddField("CCN_ACTIVE", string.Format( "({0}) {1}", ie.OptionalCCN.CCN_ACTIVE , Tables.CCN_ACTIVETable.Lookup(  ie.OptionalCCN.CCN_ACTIVE )) );
            }
            
            if ( ie.Optional_3G_CCN != null )
            {
                formatData.AddField("_3G_CCN_ACTIVE", string.Format( "({0}) {1}", ie.Optional_3G_CCN._3G_CCN_ACTIVE , Tables._3G_CCN_ACTIVETable.Lookup(  ie.Optional_3G_CCN._3G_CCN_ACTIVE )) );
            }
            
            if ( ie.OptionalccnSupportDescriptionStruct != null )
            {
                formatData.BeginIE( IeCcnSupportDescriptionStruct.GetName( ie.OptionalccnSupportDescriptionStruct ), IeCcnSupportDescriptionStruct.GetValueText( ie.OptionalccnSupportDescriptionStruct ));
                IeCcnSupportDescriptionStruct.FormatIE(ie.OptionalccnSupportDescriptionStruct, formatData, context);
                formatData.EndIE();
            }
            
            formatData.BeginIE( IeFrequencyParameters.GetName( ie.frequencyParameters ), IeFrequencyParameters.GetValueText( ie.frequencyParameters ));
            IeFrequencyParameters.FormatIE(ie.frequencyParameters, formatData, context);
            formatData.EndIE();
            formatData.AddField("NETWORK_CONTROL_ORDER", string.Format( "({0}) {1}", ie.NETWORK_CONTROL_ORDER , Tables.NETWORK_CONTROL_ORDERTable.Lookup(  ie.NETWORK_CONTROL_ORDER )) );
            if ( ie.OptionalPTA != null )
            {
                formatData.BeginIE( "Global Packet Timing Advance", IeGlobalPacketTimingAdvance.GetValueText( ie.OptionalPTA.globalPacketTimingAdvance ));
                IeGlobalPacketTimingAdvance.FormatIE(ie.OptionalPTA.globalPacketTimingAdvance, formatData, context);
                formatData.EndIE();
                if ( ie.OptionalPTA.OptionalEPTA != null )
                {
                    formatData.AddField("PacketExtendedTimingAdvance", ie.OptionalPTA.OptionalEPTA.PacketExtendedTimingAdvance );
                }
                
            }
            
            formatData.AddField("EXTENDED_DYNAMIC_ALLOCATION", string.Format( "({0}) {1}", ie.EXTENDED_DYNAMIC_ALLOCATION , Tables.ExtDynAllocTable.Lookup(  ie.EXTENDED_DYNAMIC_ALLOCATION )) );
            formatData.AddField("RLC_RESET", string.Format( "({0}) {1}", ie.RLC_RESET , Tables.RLC_RESETTable.Lookup(  ie.RLC_RESET )) );
            if ( ie.OptionalP0 != null )
            {
                formatData.BeginIE( IeP0.GetName( ie.OptionalP0.p0 ), IeP0.GetValueText( ie.OptionalP0.p0 ));
                IeP0.FormatIE(ie.OptionalP0.p0, formatData, context);
                formatData.EndIE();
                formatData.AddField("PR_MODE", string.Format( "({0}) {1}", ie.OptionalP0.PR_MODE , Tables.PrModeTable.Lookup(  ie.OptionalP0.PR_MODE )) );
            }
            
            if ( ie.OptionalUCT != null )
            {
                formatData.AddField("Uplink Control Timeslot", ie.OptionalUCT.UplinkControlTimeslot );
            }
            
            if ( ie.OptionalgprsModeStruct != null )
            {
                formatData.BeginIE( IeGprsModeStruct.GetName( ie.OptionalgprsModeStruct ), IeGprsModeStruct.GetValueText( ie.OptionalgprsModeStruct ));
                IeGprsModeStruct.FormatIE(ie.OptionalgprsModeStruct, formatData, context);
                formatData.EndIE();
            }
            
            if ( ie.OptionalegprsModeStruct != null )
            {
                formatData.BeginIE( IeEgprsModeStruct.GetName( ie.OptionalegprsModeStruct ), IeEgprsModeStruct.GetValueText( ie.OptionalegprsModeStruct ));
                IeEgprsModeStruct.FormatIE(ie.OptionalegprsModeStruct, formatData, context);
                formatData.EndIE();
            }
            
                
        }
        
        public static string GetValueText(this  NORRIRA.Decoder.Messages.L3.IePsHandoverRadioResource ie)
        {
            string valueTxt = string.Empty;
            
            return valueTxt;
        }
        
        public static string GetName(this  NORRIRA.Decoder.Messages.L3.IePsHandoverRadioResource ie)
        {
            string name ="PS Handover Radio Resource";
            
            
            return name;
        }
        
     
        
    }
}
