namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAvailableSignatures
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAvailableSignatures ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("AvailableSignatures-signature15", ie.AvailableSignatures_signature15);
            
            formatData.AddField("AvailableSignatures-signature14", ie.AvailableSignatures_signature14);
            
            formatData.AddField("AvailableSignatures-signature13", ie.AvailableSignatures_signature13);
            
            formatData.AddField("AvailableSignatures-signature12", ie.AvailableSignatures_signature12);
            
            formatData.AddField("AvailableSignatures-signature11", ie.AvailableSignatures_signature11);
            
            formatData.AddField("AvailableSignatures-signature10", ie.AvailableSignatures_signature10);
            
            formatData.AddField("AvailableSignatures-signature9", ie.AvailableSignatures_signature9);
            
            formatData.AddField("AvailableSignatures-signature8", ie.AvailableSignatures_signature8);
            
            formatData.AddField("AvailableSignatures-signature7", ie.AvailableSignatures_signature7);
            
            formatData.AddField("AvailableSignatures-signature6", ie.AvailableSignatures_signature6);
            
            formatData.AddField("AvailableSignatures-signature5", ie.AvailableSignatures_signature5);
            
            formatData.AddField("AvailableSignatures-signature4", ie.AvailableSignatures_signature4);
            
            formatData.AddField("AvailableSignatures-signature3", ie.AvailableSignatures_signature3);
            
            formatData.AddField("AvailableSignatures-signature2", ie.AvailableSignatures_signature2);
            
            formatData.AddField("AvailableSignatures-signature1", ie.AvailableSignatures_signature1);
            
            formatData.AddField("AvailableSignatures-signature0", ie.AvailableSignatures_signature0);
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAvailableSignatures ie)
        {
#line default
#line hidden

            string txt = string.Empty;

#line default
#line hidden

#line default
#line hidden

            return txt;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAvailableSignatures ie)
        {
            return "AvailableSignatures";
        }

    }
}
