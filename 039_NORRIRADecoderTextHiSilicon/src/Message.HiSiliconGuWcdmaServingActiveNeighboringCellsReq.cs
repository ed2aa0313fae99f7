namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region Namespace Imports

    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.Decoder.Text.Sip;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    #endregion

    [MessageAttribute(MessageIdentity.HiSiliconGuWcdmaServingActiveNeighboringCellsReq)]
    [DisplayName("WCDMA Serving/Active/Neighbor Cells Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class HiSiliconGuWcdmaServingActiveNeighboringCellsReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuWcdmaServingActiveNeighboringCellsReq message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            var formatMessageMethod = TextUtility.GetFormatMessageMethod(
                SIPEventHandler.HiSilicon_undecoded,
                Assembly.GetExecutingAssembly());
            if (null != formatMessageMethod)
            {
                formatMessageMethod.Invoke(
                    null,
                    new object[] { message, formatData, context });
            }
            string value = string.Empty;
            value = string.Format(
                Display_8Bit_Enum_Event,
                GuSwitchTable.Lookup(message.GuSwitch));
            formatData.AddField(TEXT_Msg_GuSwitch, value);
            formatData.AddField(TEXT_Msg_ReportType, message.ReportType);
            string value2 = string.Empty;
            if (message.ReportType == 2)
            {
                value2 = string.Format(Display_16Bit_Own, message.ReportPeriod);
            }
            else
            {
                value2 = TEXT_Msg_None;
            }
            formatData.AddField(TEXT_Msg_ReportPeriod, value2);
        }

        public static bool FormatMessage(
            Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuWcdmaServingActiveNeighboringCellsReq;

            if (msg != null)
            {
                HiSiliconGuWcdmaServingActiveNeighboringCellsReq.FormatMessage(msg, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
