namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommunicationInterface
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeCommunicationInterface ie, FormatData formatData, TextDecoderContext context)
        {
            string text = string.Empty;
            
            text = string.Format("{0}", NORRIRA.Decoder.Text.Pctel.Tables.CommunicationInterfaceValueTable.Lookup(ie.Value));
          formatData.AddField("Value", text);
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeCommunicationInterface ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeCommunicationInterface ie)
        {
            return "Communication Interface";
        }
    }
    
}
