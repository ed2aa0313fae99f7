using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeMBMS_SelectedServicesListFull
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_SelectedServicesListFull ie, FormatData formatData, TextDecoderContext context)
        {
            string occurNameArrayMBMS_ServiceIdentity_r6 = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MBMS-SelectedServicesListFull", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeMBMS_ServiceIdentity_r6 itemArrayMBMS_ServiceIdentity_r6 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(occurNameArrayMBMS_ServiceIdentity_r6);
                    IeMBMS_ServiceIdentity_r6.FormatIE(itemArrayMBMS_ServiceIdentity_r6, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_SelectedServicesListFull ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_SelectedServicesListFull ie)
        {
            return "MBMS_SelectedServicesListFull";
        }
    }
}
