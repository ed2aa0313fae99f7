using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeRrPacketDownlinkAssignmentType2 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRrPacketDownlinkAssignmentType2 ie, FormatData formatData, TextDecoderContext context)
        {
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRrPacketDownlinkAssignmentType2 ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRrPacketDownlinkAssignmentType2 ie)
        {
            return "RrPacketDownlinkAssignmentType2";
        }
    }
}
