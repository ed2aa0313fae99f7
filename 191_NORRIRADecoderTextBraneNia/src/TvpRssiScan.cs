using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.L3;


namespace NORRIRA.Decoder.Text.BraneNia
{
    [Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TvpRssiScan)]
    [System.ComponentModel.DisplayName("RSSI Scan")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpRssiScan
    {
        private static void FormatMessage(Decoder.Messages.BraneNia.TvpRssiScan message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessageCustom", System.Reflection.Assembly.GetExecutingAssembly());
                if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                // get the instantons of the Contents array
                string contentsArrayId = string.Empty;
                if (message.Contents != null)
                {
                    formatData.BeginArray("Contents", string.Empty);
                    foreach (Decoder.Messages.BraneNia.TvpRssiScan.ContentsElement contentsInstance in message.Contents)
                    {
                        formatData.BeginArrayItem(contentsArrayId);
                        if (contentsInstance.OptionalList != null)
                        {
                            formatData.BeginIE("OptionalList",
                                                IeTvpRSSIScan_List.GetValueText(contentsInstance.OptionalList));
                            IeTvpRSSIScan_List.FormatIE(contentsInstance.OptionalList, formatData, context);
                            formatData.EndIE();
                        }
                        if (contentsInstance.OptionalRange != null)
                        {
                            formatData.BeginIE("OptionalRange",
                                                IeTvpRSSIScan_Range.GetValueText(contentsInstance.OptionalRange));
                            IeTvpRSSIScan_Range.FormatIE(contentsInstance.OptionalRange, formatData, context);
                            formatData.EndIE();
                        }
                        if (contentsInstance.OptionalList_DualRx != null)
                        {
                            formatData.BeginIE(IeTvpRSSIScan_List_DualRx.GetName(contentsInstance.OptionalList_DualRx),
                                                IeTvpRSSIScan_List_DualRx.GetValueText(contentsInstance.OptionalList_DualRx));
                            IeTvpRSSIScan_List_DualRx.FormatIE(contentsInstance.OptionalList_DualRx, formatData, context);
                            formatData.EndIE();
                        }
                        if (contentsInstance.OptionalRange_DualRx != null)
                        {
                            formatData.BeginIE(IeTvpRSSIScan_Range_DualRx.GetName(contentsInstance.OptionalRange_DualRx),
                                                IeTvpRSSIScan_Range_DualRx.GetValueText(contentsInstance.OptionalRange_DualRx));
                            IeTvpRSSIScan_Range_DualRx.FormatIE(contentsInstance.OptionalRange_DualRx, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            Decoder.Messages.BraneNia.TvpRssiScan typedMsg = message as Decoder.Messages.BraneNia.TvpRssiScan;
            if (typedMsg != null)
            {
                FormatMessage(typedMsg, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
