using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePSI3quater_Contents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI3quater_Contents ie, FormatData formatData, TextDecoderContext context)
        {
            if ( ie.OptionalgprsRepPrioDesc != null )
            {
                formatData.BeginIE( IeGprsRepPriorityDescriptionStruct.GetName( ie.OptionalgprsRepPrioDesc ), IeGprsRepPriorityDescriptionStruct.GetValueText( ie.OptionalgprsRepPrioDesc ));
                IeGprsRepPriorityDescriptionStruct.FormatIE(ie.OptionalgprsRepPrioDesc, formatData, context);
                formatData.EndIE();
            }
            
            if ( ie.Optional_3gNeighborCellDesc != null )
            {
                formatData.BeginIE( Ie_3gNeighborCellDescriptionStruct.GetName( ie.Optional_3gNeighborCellDesc ), Ie_3gNeighborCellDescriptionStruct.GetValueText( ie.Optional_3gNeighborCellDesc ));
                Ie_3gNeighborCellDescriptionStruct.FormatIE(ie.Optional_3gNeighborCellDesc, formatData, context);
                formatData.EndIE();
            }
            
            if ( ie.Optional_3gMeasurementParam != null )
            {
                formatData.BeginIE( Ie_3gMeasurementParametersDescriptionStruct_11_2_21b.GetName( ie.Optional_3gMeasurementParam ), Ie_3gMeasurementParametersDescriptionStruct_11_2_21b.GetValueText( ie.Optional_3gMeasurementParam ));
                Ie_3gMeasurementParametersDescriptionStruct_11_2_21b.FormatIE(ie.Optional_3gMeasurementParam, formatData, context);
                formatData.EndIE();
            }
            
            if ( ie.Optional_3gInitialDedParam != null )
            {
                formatData.BeginIE( Ie_3gInitialDedicatedModeReportingDescriptionStruct_11_2_21b.GetName( ie.Optional_3gInitialDedParam ), Ie_3gInitialDedicatedModeReportingDescriptionStruct_11_2_21b.GetValueText( ie.Optional_3gInitialDedParam ));
                Ie_3gInitialDedicatedModeReportingDescriptionStruct_11_2_21b.FormatIE(ie.Optional_3gInitialDedParam, formatData, context);
                formatData.EndIE();
            }
            
            if ( ie.OptionalEXT != null && ie.OptionalEXT.OptionalR5 != null )
            {
                if ( ie.OptionalEXT.OptionalR5.Optionalparam != null )
                {
                    formatData.BeginIE( IeGprs3gAdditionalMeasurementParametersDescriptionStruct.GetName( ie.OptionalEXT.OptionalR5.Optionalparam ), IeGprs3gAdditionalMeasurementParametersDescriptionStruct.GetValueText( ie.OptionalEXT.OptionalR5.Optionalparam ));
                    IeGprs3gAdditionalMeasurementParametersDescriptionStruct.FormatIE(ie.OptionalEXT.OptionalR5.Optionalparam, formatData, context);
                    formatData.EndIE();
                }
                
                if ( ie.OptionalEXT.OptionalR5.Optionalparam2 != null )
                {
                    formatData.BeginIE( IeGprs3gAdditionalMeasurementParametersDescription2Struct.GetName( ie.OptionalEXT.OptionalR5.Optionalparam2 ), IeGprs3gAdditionalMeasurementParametersDescription2Struct.GetValueText( ie.OptionalEXT.OptionalR5.Optionalparam2 ));
                    IeGprs3gAdditionalMeasurementParametersDescription2Struct.FormatIE(ie.OptionalEXT.OptionalR5.Optionalparam2, formatData, context);
                    formatData.EndIE();
                }
                
                if ( ie.OptionalEXT.OptionalR5.OptionalEXT2 != null && ie.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6 != null )
                {
                    formatData.AddField("3G_CCN_ACTIVE", string.Format( "({0}) {1}", ie.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6._3G_CCN_ACTIVE , Tables._3G_CCN_ACTIVETable.Lookup(  ie.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6._3G_CCN_ACTIVE )) );
                }
                
            }
            
                
        }
        
        public static string GetValueText(this  NORRIRA.Decoder.Messages.L3.IePSI3quater_Contents ie)
        {
            string valueTxt = string.Empty;
            
            return valueTxt;
        }
        
        public static string GetName(this  NORRIRA.Decoder.Messages.L3.IePSI3quater_Contents ie)
        {
            string name ="PSI3quater_Contents";
            
            
            return name;
        }
        
     
        
    }
}
