namespace NORRIRA.Decoder.Text.Pctel
{
    using System;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDeviceTypeCode
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeDeviceTypeCode ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(ie.Value.GetName(), string.Format("Code {0}", NORRIRA.Decoder.Text.Pctel.Tables.DeviceTypeCodeTableTable.Lookup((uint)ie.Value.Value)));
            ie.Value.FormatIE(formatData, context);
            formatData.EndIE();
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeDeviceTypeCode ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeDeviceTypeCode ie)
        {
            return "Device Type Code";
        }
    }
    
}
