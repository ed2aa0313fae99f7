namespace NORRIRA.Decoder.Text.Drt
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.DataModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSchMeasurementData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeSchMeasurementData ie, FormatData formatData, TextDecoderContext context)
        {
            
    		formatData.BeginIE("PschRp", IeFloat32Bits.GetValueText(ie.PschRp));
    		IeFloat32Bits.FormatIE(ie.PschRp, formatData, context);
    		formatData.EndIE();
            
    		formatData.BeginIE("Ssch_Rp", IeFloat32Bits.GetValueText(ie.SschRp));
    		IeFloat32Bits.FormatIE(ie.SschRp, formatData, context);
    		formatData.EndIE();
            
    		formatData.BeginIE("SchRq", IeFloat32Bits.GetValueText(ie.SchRq));
    		IeFloat32Bits.FormatIE(ie.SchRq, formatData, context);
    		formatData.EndIE();
            
    		formatData.BeginIE("SchCinr", IeFloat32Bits.GetValueText(ie.SchCinr));
    		IeFloat32Bits.FormatIE(ie.SchCinr, formatData, context);
    		formatData.EndIE();
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeSchMeasurementData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeSchMeasurementData ie)
        {
            return "Scan Result";
        }

    }
}
