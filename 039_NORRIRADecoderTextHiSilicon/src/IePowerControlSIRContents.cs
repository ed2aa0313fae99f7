namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePowerControlSIRContents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IePowerControlSIRContents ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("Sir_Value", IeHiSiliconFloat_32bit.GetValueText(ie.SirValue));
            IeHiSiliconFloat_32bit.FormatIE(ie.SirValue, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("Target_Sir_Value", IeHiSiliconFloat_32bit.GetValueText(ie.TargetSirValue));
            IeHiSiliconFloat_32bit.FormatIE(ie.TargetSirValue, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IePowerControlSIRContents ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IePowerControlSIRContents ie)
        {
            return "Power_Control_Sir_Contents";
        }
    }
}
