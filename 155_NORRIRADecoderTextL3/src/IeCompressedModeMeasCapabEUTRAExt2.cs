using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
using System.CodeDom.Compiler;



[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeCompressedModeMeasCapabEUTRAExt2
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabEUTRAExt2 ie , FormatData formatData, TextDecoderContext context)
    {
        formatData.BeginIE("radioFrequencyBandEUTRA", IeRadioFrequencyBandEUTRAExt2.GetValueText(ie.radioFrequencyBandEUTRA));
        ///    radioFrequencyBandEUTRA
        IeRadioFrequencyBandEUTRAExt2.FormatIE(ie.radioFrequencyBandEUTRA, formatData, context);
        formatData.EndIE();
        
        string compressedModeStr = string.Empty;
        if ((((int)(ie).compressedMode)) == 0)
        {
           compressedModeStr = "False";
        }
        else 
        {
           compressedModeStr = "True";
        }
        formatData.AddField("compressedMode", compressedModeStr);
        
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabEUTRAExt2 ie)
    {
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabEUTRAExt2 ie)
    {
        return "CompressedModeMeasCapabEUTRAExt2";
    }

}

}
