namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommunicationInterfaceSequence
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeCommunicationInterfaceSequence ie, FormatData formatData, TextDecoderContext context)
        {
            string idxInfix = string.Empty;
            
            if (ie.CommunicationInterfaces != null)
            {
                formatData.BeginArray( "CommunicationInterfaces", string.Empty);
                foreach (var subIe in ie.CommunicationInterfaces)
                {
                    formatData.BeginArrayItem(idxInfix);
                    formatData.BeginIE(subIe.CommunicationInterface.GetName(), subIe.CommunicationInterface.GetValueText());
                    subIe.CommunicationInterface.FormatIE(formatData, context);
                    formatData.EndIE();
    
                    formatData.EndArrayItem();
                }
    
                formatData.EndArray();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeCommunicationInterfaceSequence ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeCommunicationInterfaceSequence ie)
        {
            return "Communication Interfaces";
        }
    }
    
}
