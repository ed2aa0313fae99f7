using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNotification_GroupCallInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNotification_GroupCallInformation ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("Group Call Reference",
                IeDescriptiveGroupOrBroadcastCallReference_InfoPart.GetValueText(ie.GroupCallReference));
            IeDescriptiveGroupOrBroadcastCallReference_InfoPart.FormatIE(ie.GroupCallReference, formatData, context);
            formatData.EndIE();

            if (ie.Optionalgcd != null)
            {
                formatData.BeginIE(IeNotification_GroupChannelDescription.GetName(ie.Optionalgcd),
                    IeNotification_GroupChannelDescription.GetValueText(ie.Optionalgcd));
                IeNotification_GroupChannelDescription.FormatIE(ie.Optionalgcd, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNotification_GroupCallInformation ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNotification_GroupCallInformation ie)
        {
            return "Group Call Information";
        }
    }
}
