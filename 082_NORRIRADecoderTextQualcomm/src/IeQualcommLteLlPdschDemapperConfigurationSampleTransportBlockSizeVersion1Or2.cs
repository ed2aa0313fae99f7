using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.Qualcomm
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion1Or2
{


    //!	Method that performs the formatting of the IE data.
    public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion1Or2 ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("TransportBlockSizeForStream0", ie.TransportBlockSizeForStream0); 
        
        {
            string ieData = String.Empty;
            
            
                
                ieData = String.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.LtePdschModulationForStreamTable.Lookup(ie.ModulationForStream0));
            
            
            formatData.AddField("ModulationForStream0", ieData);
        }
        
        {
            string ieData = String.Empty;
            
            
                
                ieData = String.Format("{0}", (ie.TrafficToPilotRatio_x256 / 256.0));
            
            
            formatData.AddField("TrafficToPilotRatio", ieData);
        }
        
        formatData.AddField("TransportBlockSizeForStream1", ie.TransportBlockSizeForStream1); 
        
        {
            string ieData = String.Empty;
            
            
                
                ieData = String.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.LtePdschModulationForStreamTable.Lookup(ie.ModulationForStream1));
            
            
            formatData.AddField("ModulationForStream1", ieData);
        }
        
        
        {
            int? ieData;
            
            if(ie.OptionalPb_SingleAntenna == null)
            {
                ieData = null; 
            }
            else{
                ieData = (int)ie.OptionalPb_SingleAntenna;
            }

            if (ieData != null)
            {
                formatData.AddField("Pb_SingleAntenna", String.Format("{0}", ie.OptionalPb_SingleAntenna, NORRIRA.Decoder.Text.Qualcomm.Tables.LteLlPdschOneAntennaTable.Lookup(ie.OptionalPb_SingleAntenna.Value)));
            }
        }
        
        {
            int? ieData;
            
            if(ie.OptionalPb_MultiAntenna == null)
            {
                ieData = null; 
            }
            else{
                ieData = (int)ie.OptionalPb_MultiAntenna;
            }

            if (ieData != null)
            {
                formatData.AddField("Pb_MultiAntenna", String.Format("{0}", ie.OptionalPb_MultiAntenna, NORRIRA.Decoder.Text.Qualcomm.Tables.LteLlPdschMoreThanOneAntennaTable.Lookup(ie.OptionalPb_MultiAntenna.Value)));
            }
        }


    }

    //!	Method that returns the value of the IE.
    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion1Or2 ie)
    {
        return String.Empty;
    }

    //!	Method that returns the name of the IE.
    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion1Or2 ie)
    {
        return "LlPdschDemapperConfiguration Sample TransportBlockSizeVersion1Or2";
    }
}
}
