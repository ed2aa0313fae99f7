using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRejectStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRejectStruct ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaltlli != null)
            {
                IeTlli.FormatIE(ie.Optionaltlli, formatData, context);
            }
            if (ie.OptionalpacketRequestReference != null)
            {
                formatData.BeginIE(IePacketRequestReference.GetName(ie.OptionalpacketRequestReference), IePacketRequestReference.GetValueText(ie.OptionalpacketRequestReference));
                IePacketRequestReference.FormatIE(ie.OptionalpacketRequestReference, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalglobalTFI != null)
            {
                formatData.BeginIE(IeGlobalTFI.GetName(ie.OptionalglobalTFI), IeGlobalTFI.GetValueText(ie.OptionalglobalTFI));
                IeGlobalTFI.FormatIE(ie.OptionalglobalTFI, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalWAIT != null)
            {
                string waitly = string.Empty;
                if (ie.OptionalWAIT.WAIT_INDICATION_SIZE == 0)
                {
                    waitly = string.Format("({0}) {1} seconds", ie.OptionalWAIT.WAIT_INDICATION, ie.OptionalWAIT.WAIT_INDICATION);
                }
                else
                {
                    waitly = string.Format("({0}) {1} milliseconds", ie.OptionalWAIT.WAIT_INDICATION, 20 * ie.OptionalWAIT.WAIT_INDICATION);
                }
                formatData.AddField(@"WAIT_INDICATION", waitly);
                formatData.AddField(@"WAIT_INDICATION_SIZE", string.Format("({0}) {1}", ie.OptionalWAIT.WAIT_INDICATION_SIZE, WAIT_INDICATION_SIZETable.Lookup(ie.OptionalWAIT.WAIT_INDICATION_SIZE)));
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRejectStruct ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRejectStruct ie)
        {
            return "Reject Struct";
        }
    }
}
