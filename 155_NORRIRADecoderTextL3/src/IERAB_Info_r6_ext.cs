namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAB_Info_r6_ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_Info_r6_ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionalmbms_SessionIdentity != null)
            {
                formatData.BeginIE("mbms-SessionIdentity", IeMBMS_SessionIdentity.GetValueText(ie.Optionalmbms_SessionIdentity));
                IeMBMS_SessionIdentity.FormatIE(ie.Optionalmbms_SessionIdentity, formatData, context);
                formatData.EndIE();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_Info_r6_ext ie)
        {
            var value = string.Empty;
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_Info_r6_ext ie)
        {
            return "RAB_Info_r6_ext";
        }
    }

}
