using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public static class IeMBMS_SelectedServicesListShort
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_SelectedServicesListShort ie, FormatData formatData, TextDecoderContext context)
        {
            string indexLabel = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MBMS-SelectedServicesListShort", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeMBMS_ShortTransmissionID item in ie._sequence_1)
                {
                    indexLabel = string.Format("{0}", item.MBMS_ShortTransmissionID);
                    formatData.BeginArrayItem(indexLabel);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_SelectedServicesListShort ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_SelectedServicesListShort ie)
        {
            return "MBMS_SelectedServicesListShort";
        }
    }
}
