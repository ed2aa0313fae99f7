namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBLER_TransChIdList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeBLER_TransChIdList ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

#line default
#line hidden
            string item__sequence_1 = string.Empty;
            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("BLER-TransChIdList", string.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeTransportChannelIdentity ie1 in ie._sequence_1)
                {
                    item__sequence_1 = String.Format("{0}",ie1.TransportChannelIdentity);
                    formatData.BeginArrayItem(item__sequence_1);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();

            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeBLER_TransChIdList ie)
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
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeBLER_TransChIdList ie)
        {
            return "BLER_TransChIdList";
        }

    }
}
