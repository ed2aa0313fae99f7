namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePowerControlPowerContents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IePowerControlPowerContents ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("RxPowerAnt1Value", IeHiSiliconFloat_32bit.GetValueText(ie.RxPowerAnt1Value));
            IeHiSiliconFloat_32bit.FormatIE(ie.RxPowerAnt1Value, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("RxPowerAnt2Value", IeHiSiliconFloat_32bit.GetValueText(ie.RxPowerAnt2Value));
            IeHiSiliconFloat_32bit.FormatIE(ie.RxPowerAnt2Value, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IePowerControlPowerContents ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IePowerControlPowerContents ie)
        {
            return "PowerControlPowerContents";
        }
    }
}
