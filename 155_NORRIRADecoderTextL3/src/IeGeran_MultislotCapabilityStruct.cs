using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeGeran_MultislotCapabilityStruct
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGeran_MultislotCapabilityStruct ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            if (ie.OptionalCOMBINED != null)
            {
                formatData.AddField("Combined GMSK And 8-Psk Multislot Class", ie.OptionalCOMBINED.combinedGmskAnd8PskMultislotClass);
            }
            if (ie.OptionalNOT_COMBINED != null)
            {
                formatData.AddField("GMSK Multislot Class", ie.OptionalNOT_COMBINED.gmskMultislotClass);
                if (ie.OptionalNOT_COMBINED.OptionalPSK != null)
                {
                    formatData.AddField("8-PSK Multislot Class", ie.OptionalNOT_COMBINED.OptionalPSK._8pskMultiSlotClass);
                } /* OptionalPSK */

            } /* OptionalNOT_COMBINED */
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeran_MultislotCapabilityStruct ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeGeran_MultislotCapabilityStruct ie)
        {
            return "Multislot Capabilities Struct";
        }

    }
}
