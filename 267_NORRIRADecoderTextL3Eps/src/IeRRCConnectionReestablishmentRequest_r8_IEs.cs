using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionReestablishmentRequest_r8_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.     Messages.L3Eps.IeRRCConnectionReestablishmentRequest_r8_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("ue_Identity",IeReestabUE_Identity.GetValueText(ie.ue_Identity));
            IeReestabUE_Identity.FormatIE(ie.ue_Identity, formatData, context);

            formatData.EndIE();

            {string bitString = string.Empty;
            bitString = string.Format("{0}",NORRIRA.Decoder.Text.L3Eps.Tables.ReestablishmentCauseTable.Lookup(ie.reestablishmentCause));
            formatData.AddField("reestablishmentCause",bitString);
            }

            if(ie._BitStringArray_spare != null)
            {
                StringBuilder    bitString = new StringBuilder();
                if(ie._BitStringArray_spare != null)
                {
                    foreach(var b in ie._BitStringArray_spare)
                    {
                        bitString.Append(string.Format("{0}",b));
                    }
                }

                {
                    string str = bitString.ToString();
                    string bitString_0x2E_Header = string.Empty;
                    formatData.BeginArray("spare",str);
                        if(ie._BitStringArray_spare != null)
                        {
                            foreach(var b in ie._BitStringArray_spare)
                            {
                                bitString_0x2E_Header = string.Format("{0}",b);
                                formatData.BeginArrayItem(bitString_0x2E_Header);
                                formatData.EndArrayItem();
                            }
                        }

                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentRequest_r8_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentRequest_r8_IEs ie)
        {
            return "FL_RRCConnectionReestablishmentRequest_r8_IEs";
        }
    }
}
