using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Mtr;

namespace NORRIRA.Decoder.Text.Mtr
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMtrChannelDescription
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeMtrChannelDescription ie, FormatData formatData, TextDecoderContext context)
        {
            IeMtrChannelDescriptionSubChannelAndTimeslot.FormatIE(ie.SubChannelAndTimeslot, formatData, context);
            formatData.AddField("TrainingSequenceCode", ie.TrainingSequenceCode);
            formatData.AddField("Hopping", ie.Hopping);
            if (null != ie.OptionalHopping)
            {
                formatData.AddField("Maio", ie.OptionalHopping.Maio);
                formatData.AddField("HoppingSequenceNumber", ie.OptionalHopping.HoppingSequenceNumber);
            }
            if (null != ie.OptionalArfcn)
            {
                formatData.BeginIE(IeMtrChannelDescriptionArfcn.GetName(ie.OptionalArfcn), IeMtrChannelDescriptionArfcn.GetValueText(ie.OptionalArfcn));
                IeMtrChannelDescriptionArfcn.FormatIE(ie.OptionalArfcn, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("MultislotAllocationDl", ie.MultislotAllocationDl);
            formatData.AddField("MultislotAllocationUl", ie.MultislotAllocationUl);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeMtrChannelDescription ie)
        {
            var valueText = string.Empty;
            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeMtrChannelDescription ie)
        {
            return "IE_TS_Channel_DescriptionW";
        }
    }
}
