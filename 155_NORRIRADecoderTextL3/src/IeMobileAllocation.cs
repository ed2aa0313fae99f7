using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeMobileAllocation
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMobileAllocation ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            if (ie.OptionalEmpty != null)
            {
                formatData.BeginIE("Empty", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalEmpty));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalEmpty, formatData, context);
                formatData.EndIE();
            }
            IeMobileAllocationBitMap.FormatIE(ie.mobileAllocationBitMap, formatData, context);
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMobileAllocation ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeMobileAllocation ie)
        {
            return "Mobile Allocation";
        }

    }
}
