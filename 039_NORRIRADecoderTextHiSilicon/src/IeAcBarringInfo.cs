namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAcBarringInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeAcBarringInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("MO Signaling AC Valid Flag", ie.MOSigACValidFlg);
            formatData.AddField("MO data AC Valid Flag", ie.MODataACValidFlg);
            formatData.AddField("Access Barring for Emergency", ie.AcBaringforEmergency);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeAcBarringInfo ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeAcBarringInfo ie)
        {
            return "AC Barring Info";
        }
    }
}
