using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TvpCellSelectionReselectionReport)]
    [DisplayName("Cell Selection/Cell Reselection")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpCellSelectionReselectionReport
    {
        private static void FormatMessage(Decoder.Messages.BraneNia.TvpCellSelectionReselectionReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessageCustom", Assembly.GetExecutingAssembly());
                if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Uarfcn", message.Uarfcn);
                formatData.AddField("ScramblingCode", message.ScramblingCode);
                formatData.AddField("Barred", string.Format("{0} ({1})", message.Barred, TVPBarredTypeTable.Lookup(message.Barred)));
                formatData.AddField("Lac", string.Format("{0} (0x{0:X})", message.Lac, message.Lac));
                string lacOkColor = (message.LacOk == 0) ? "C" : "";
                formatData.AddField("LacOk", lacOkColor);
                formatData.BeginIE(IePlmnIdentity.GetName(message.plmn), IePlmnIdentity.GetValueText(message.plmn));
                IePlmnIdentity.FormatIE(message.plmn, formatData, context);
                formatData.EndIE();
                string plmnOkColor = (message.PlmnOk == 0) ? "C" : "";
                formatData.AddField("PlmnOk", plmnOkColor);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            Decoder.Messages.BraneNia.TvpCellSelectionReselectionReport typedMsg = message as Decoder.Messages.BraneNia.TvpCellSelectionReselectionReport;
            if (typedMsg != null)
            {
                FormatMessage(typedMsg, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
