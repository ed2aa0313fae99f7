namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBLER_MeasurementResults
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeBLER_MeasurementResults ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

#line default
#line hidden

#line default
            formatData.BeginIE("transportChannelIdentity",IeTransportChannelIdentity.GetValueText(ie.transportChannelIdentity));

#line default
            IeTransportChannelIdentity.FormatIE(ie.transportChannelIdentity, formatData, context);
            formatData.EndIE();

#line default
            if (!(ie.Optionaldl_TransportChannelBLER == null))
            {
                formatData.BeginIE("dl-TransportChannelBLER",IeDL_TransportChannelBLER.GetValueText(ie.Optionaldl_TransportChannelBLER));

#line default
                IeDL_TransportChannelBLER.FormatIE(ie.Optionaldl_TransportChannelBLER, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeBLER_MeasurementResults ie)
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
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeBLER_MeasurementResults ie)
        {
            return "BLER_MeasurementResults";
        }

    }
}
