namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>This is a asn.1 defined IE.</summary>
    [GeneratedCodeAttribute("EMPSL",  "2.0 (C#.NET)")]
    public static class IeMBMS_TransmissionIdentity
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_TransmissionIdentity ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("mbms-ServiceIdentity", ie.mbms_ServiceIdentity.GetValueText());
            IeMBMS_ServiceIdentity_r6.FormatIE(ie.mbms_ServiceIdentity, formatData, context);
            formatData.EndIE();

            if (ie.Optionalmbms_SessionIdentity != null)
            {
            formatData.BeginIE("mbms-SessionIdentity", ie.Optionalmbms_SessionIdentity.GetValueText());
            IeMBMS_SessionIdentity.FormatIE(ie.Optionalmbms_SessionIdentity, formatData, context);
            formatData.EndIE();
            }

        }

        /// <summary>Returns the string representation of this message type.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_TransmissionIdentity ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_TransmissionIdentity ie)
        {
            return "MBMS_TransmissionIdentity";
        }
    }

}
