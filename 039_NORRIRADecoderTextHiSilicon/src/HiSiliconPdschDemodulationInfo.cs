using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.BitMaskTables;
using NORRIRA.IdentityRepository;
using DataModel = NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSilicon_PdschDemodulationInfo)]
    [DisplayName("PDSCH Demodulation Info")]
    public static partial class HiSiliconPdschDemodulationInfo
    {
        #region IText members.

        private static void FormatMessage(
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPdschDemodulationInfo message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            var methodsToInvoke = TextUtility.GetFormatMessageMethod(RadioModuleName, Assembly.GetExecutingAssembly());
            if (methodsToInvoke != null)
            {
                methodsToInvoke.Invoke(null, new object[] { message, formatData, context });
            }

            if (message.OptionalReportedData != null)
            {
                formatData.AddField("MessageId", message.OptionalReportedData.MessageId);

                string value = string.Empty;
                if (message.OptionalReportedData.PdschDemodulationInfo != null)
                {
                    formatData.BeginArray("PdschDemodulationInfo", string.Empty);
                    foreach (var optional in message.OptionalReportedData.PdschDemodulationInfo)
                    {
                        formatData.BeginArrayItem(value);
                        formatData.AddField("SystemFrameNumber", optional.SystemFrameNumber);
                        formatData.AddField("SubframeNumber", optional.SubframeNumber);
                        if (optional.Slot0Bitmap0 == 0)
                        {
                            formatData.BeginBitmaskTable(optional.Slot0Bitmap0, "Slot0Bitmap0", ResourceBlockBitmap0BitMaskTable.Lookup(0, optional.Slot0Bitmap0));
                            formatData.EndBitmaskTable();
                        }
                        else
                        {
                            formatData.BeginBitmaskTable(optional.Slot0Bitmap0, "Slot0Bitmap0", string.Empty);
                            for (int i = 31; i >= 0; i--)
                            {
                                formatData.AddComment(ResourceBlockBitmap0BitMaskTable.Lookup(i, optional.Slot0Bitmap0));
                            }

                            formatData.EndBitmaskTable();
                        }

                        if (optional.Slot0Bitmap1 == 0)
                        {
                            formatData.BeginBitmaskTable(optional.Slot0Bitmap1, "Slot0Bitmap1", ResourceBlockBitmap1BitMaskTable.Lookup(0, optional.Slot0Bitmap1));
                            formatData.EndBitmaskTable();
                        }
                        else
                        {
                            formatData.BeginBitmaskTable(optional.Slot0Bitmap1, "Slot0Bitmap1", string.Empty);
                            for (int i = 31; i >= 0; i--)
                            {
                                formatData.AddComment(ResourceBlockBitmap1BitMaskTable.Lookup(i, optional.Slot0Bitmap1));
                            }

                            formatData.EndBitmaskTable();
                        }

                        if (optional.Slot0Bitmap2 == 0)
                        {
                            formatData.BeginBitmaskTable(optional.Slot0Bitmap2, "Slot0Bitmap2", ResourceBlockBitmap2BitMaskTable.Lookup(0, optional.Slot0Bitmap2));
                            formatData.EndBitmaskTable();
                        }
                        else
                        {
                            formatData.BeginBitmaskTable(optional.Slot0Bitmap2, "Slot0Bitmap2", string.Empty);
                            for (int i = 31; i >= 0; i--)
                            {
                                formatData.AddComment(ResourceBlockBitmap2BitMaskTable.Lookup(i, optional.Slot0Bitmap2));
                            }

                            formatData.EndBitmaskTable();
                        }

                        if (optional.Slot0Bitmap3 == 0)
                        {
                            formatData.BeginBitmaskTable(optional.Slot0Bitmap3, "Slot0Bitmap3", ResourceBlockBitmap3BitMaskTable.Lookup(0, optional.Slot0Bitmap3));
                            formatData.EndBitmaskTable();
                        }
                        else
                        {
                            formatData.BeginBitmaskTable(optional.Slot0Bitmap3, "Slot0Bitmap3", string.Empty);
                            for (int i = 31; i >= 0; i--)
                            {
                                formatData.AddComment(ResourceBlockBitmap3BitMaskTable.Lookup(i, optional.Slot0Bitmap3));
                            }

                            formatData.EndBitmaskTable();
                        }

                        if (optional.Slot1Bitmap0 == 0)
                        {
                            formatData.BeginBitmaskTable(optional.Slot1Bitmap0, "Slot1Bitmap0", ResourceBlockBitmap0BitMaskTable.Lookup(0, optional.Slot1Bitmap0));
                            formatData.EndBitmaskTable();
                        }
                        else
                        {
                            formatData.BeginBitmaskTable(optional.Slot1Bitmap0, "Slot1Bitmap0", string.Empty);
                            for (int i = 31; i >= 0; i--)
                            {
                                formatData.AddComment(ResourceBlockBitmap0BitMaskTable.Lookup(i, optional.Slot1Bitmap0));
                            }

                            formatData.EndBitmaskTable();
                        }

                        if (optional.Slot1Bitmap1 == 0)
                        {
                            formatData.BeginBitmaskTable(optional.Slot1Bitmap1, "Slot1Bitmap1", ResourceBlockBitmap1BitMaskTable.Lookup(0, optional.Slot1Bitmap1));
                            formatData.EndBitmaskTable();
                        }
                        else
                        {
                            formatData.BeginBitmaskTable(optional.Slot1Bitmap1, "Slot1Bitmap1", string.Empty);
                            for (int i = 31; i >= 0; i--)
                            {
                                formatData.AddComment(ResourceBlockBitmap1BitMaskTable.Lookup(i, optional.Slot1Bitmap1));
                            }

                            formatData.EndBitmaskTable();
                        }

                        if (optional.Slot1Bitmap2 == 0)
                        {
                            formatData.BeginBitmaskTable(optional.Slot1Bitmap2, "Slot1Bitmap2", ResourceBlockBitmap2BitMaskTable.Lookup(0, optional.Slot1Bitmap2));
                            formatData.EndBitmaskTable();
                        }
                        else
                        {
                            formatData.BeginBitmaskTable(optional.Slot1Bitmap2, "Slot1Bitmap2", string.Empty);
                            for (int i = 31; i >= 0; i--)
                            {
                                formatData.AddComment(ResourceBlockBitmap2BitMaskTable.Lookup(i, optional.Slot1Bitmap2));
                            }

                            formatData.EndBitmaskTable();
                        }

                        if (optional.Slot1Bitmap3 == 0)
                        {
                            formatData.BeginBitmaskTable(optional.Slot1Bitmap3, "Slot1Bitmap3", ResourceBlockBitmap3BitMaskTable.Lookup(0, optional.Slot1Bitmap3));
                            formatData.EndBitmaskTable();
                        }
                        else
                        {
                            formatData.BeginBitmaskTable(optional.Slot1Bitmap3, "Slot1Bitmap3", string.Empty);
                            for (int i = 31; i >= 0; i--)
                            {
                                formatData.AddComment(ResourceBlockBitmap3BitMaskTable.Lookup(i, optional.Slot1Bitmap3));
                            }

                            formatData.EndBitmaskTable();
                        }

                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool status = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPdschDemodulationInfo;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                status = true;
            }

            return status;
        }

        #endregion
    }
}
