using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
using System.CodeDom.Compiler;



[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeCompressedModeMeasCapabTDD
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabTDD ie , FormatData formatData, TextDecoderContext context)
    {
        string radioFrequencyBandTDDStr = string.Empty;
        radioFrequencyBandTDDStr = string.Format("{0}", RadioFrequencyBandTDDTable.Lookup(ie.radioFrequencyBandTDD));
        formatData.AddField("radioFrequencyBandTDD", radioFrequencyBandTDDStr);
        
        string dl_MeasurementsTDDStr = string.Empty;
        if ((((int)(ie).dl_MeasurementsTDD)) == 0)
        {
           dl_MeasurementsTDDStr = "False";
        }
        else 
        {
           dl_MeasurementsTDDStr = "True";
        }
        formatData.AddField("dl-MeasurementsTDD", dl_MeasurementsTDDStr);
        
        string ul_MeasurementsTDDStr = string.Empty;
        if ((((int)(ie).ul_MeasurementsTDD)) == 0)
        {
           ul_MeasurementsTDDStr = "False";
        }
        else 
        {
           ul_MeasurementsTDDStr = "True";
        }
        formatData.AddField("ul-MeasurementsTDD", ul_MeasurementsTDDStr);
        
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabTDD ie)
    {
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabTDD ie)
    {
        return "CompressedModeMeasCapabTDD";
    }

}

}
