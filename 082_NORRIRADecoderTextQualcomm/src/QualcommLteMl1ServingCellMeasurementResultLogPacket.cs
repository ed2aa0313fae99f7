using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommLteMl1ServingCellMeasurementResultLogPacket)]
    [DisplayName("ML1 Serving Cell Measurement Result")]
    public static class QualcommLteMl1ServingCellMeasurementResultLogPacket
    {
        #region Private Methods

        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1ServingCellMeasurementResultLogPacket message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod(
                    Properties.Resources.TextDecoderMethodFormatMessage,
#pragma warning disable 618
                    Assembly.GetExecutingAssembly());
#pragma warning restore 618

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);

                formatData.AddField("NumberSubpackets", message.NumberSubpackets);

                string arrayItemName = string.Empty;

                if (message.Subpackets != null)
                {
                    formatData.BeginArray("Subpackets", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure ie in message.Subpackets)
                    {
                        formatData.BeginArrayItem(arrayItemName);
                        IeIdleModeLogSubpacketStructure.FormatIE(ie, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        #endregion


        #region Public Methods

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            var castMessage =
                message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1ServingCellMeasurementResultLogPacket;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);
                result = true;
            }

            return result;
        }

        #endregion
    }
}
