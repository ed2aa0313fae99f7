using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Mtr;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Mtr.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Mtr
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequencyDataContents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeFrequencyDataContents ie, FormatData formatData, TextDecoderContext context)

        {
            formatData.AddField("TypeOfInformation", ie.TypeOfInformation);
            if ((((ie.OptionalChannelSequence) != null)))
            {
                formatData.AddField("LowestArfcn", ie.OptionalChannelSequence.LowestArfcn);
                {
                    string arfcnSkipIncrementsString = string.Empty;
                    if ((((ie.OptionalChannelSequence.ArfcnSkipIncrements) != null)))
                    {

                        formatData.BeginArray("ArfcnSkipIncrements", string.Empty);

                        foreach (var arrayItem in ie.OptionalChannelSequence.ArfcnSkipIncrements)
                        {
                            arfcnSkipIncrementsString = string.Format("x'{0:N2}'", arrayItem);

                            formatData.BeginArrayItem(arfcnSkipIncrementsString);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }
                }
            }

            if ((((ie.OptionalCellChannelDescription) != null)))
            {

                formatData.AddField("CaNo", ie.OptionalCellChannelDescription.CaNo);
                {
                    string caBitsString = string.Empty;
                    if ((((ie.OptionalCellChannelDescription.CaBits) != null)))
                    {

                        formatData.BeginArray("CaBits", string.Empty);

                        foreach (var arrayItem in ie.OptionalCellChannelDescription.CaBits)
                        {
                            caBitsString = string.Format("x'{0:N2}'", arrayItem);

                            formatData.BeginArrayItem(caBitsString);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }
                }
                formatData.AddField("ValidBytesInMaField", ie.OptionalCellChannelDescription.ValidBytesInMaField);
                {
                    string mobileAllocationBitmapsString = string.Empty;
                    if ((((ie.OptionalCellChannelDescription.MobileAllocationBitmaps) != null)))
                    {

                        formatData.BeginArray("MobileAllocationBitmaps", string.Empty);

                        foreach (var arrayItem in ie.OptionalCellChannelDescription.MobileAllocationBitmaps)
                        {
                            formatData.BeginArrayItem(mobileAllocationBitmapsString);

                            formatData.BeginIE(IeMobileAllocationDataBitmap.GetName(arrayItem), IeMobileAllocationDataBitmap.GetValueText(arrayItem));

                            IeMobileAllocationDataBitmap.FormatIE(arrayItem, formatData, context);

                            formatData.EndIE();

                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }
                }
            }

            if ((((ie.OptionalFrequencyList) != null)))
            {
                formatData.AddField("Length", ie.OptionalFrequencyList.Length);
                formatData.AddField("FormatIdHigh", ie.OptionalFrequencyList.FormatIdHigh);
                if ((((ie.OptionalFrequencyList.OptionalFrequencyListGsm900) != null)))
                {
                    {
                        string arfcnBitmapString = string.Empty;
                        if ((((ie.OptionalFrequencyList.OptionalFrequencyListGsm900.ArfcnBitmap) != null)))
                        {

                            formatData.BeginArray("ArfcnBitmap", string.Empty);

                            foreach (var arrayItem in ie.OptionalFrequencyList.OptionalFrequencyListGsm900.ArfcnBitmap)
                            {
                                arfcnBitmapString = string.Format("x'{0:N2}'", arrayItem);

                                formatData.BeginArrayItem(arfcnBitmapString);
                                formatData.EndArrayItem();
                            }

                            formatData.EndArray();
                        }
                    }
                }

                if ((((ie.OptionalFrequencyList.OptionalFrequencyListOther) != null)))
                {
                    formatData.AddField("FormatIdLow", ie.OptionalFrequencyList.OptionalFrequencyListOther.FormatIdLow);
                    if ((((ie.OptionalFrequencyList.OptionalFrequencyListOther.OptionalFrequencyListVariableBitmap) != null)))
                    {
                        formatData.AddField("OrigArfcn", ie.OptionalFrequencyList.OptionalFrequencyListOther.OptionalFrequencyListVariableBitmap.OrigArfcn);
                        {
                            string rrfcnBitmapString = string.Empty;
                            if ((((ie.OptionalFrequencyList.OptionalFrequencyListOther.OptionalFrequencyListVariableBitmap.RrfcnBitmap) != null)))
                            {

                                formatData.BeginArray("RrfcnBitmap", string.Empty);

                                foreach (var arrayItem in ie.OptionalFrequencyList.OptionalFrequencyListOther.OptionalFrequencyListVariableBitmap.RrfcnBitmap)
                                {
                                    rrfcnBitmapString = string.Format("x'{0:N2}'", arrayItem);

                                    formatData.BeginArrayItem(rrfcnBitmapString);
                                    formatData.EndArrayItem();
                                }

                                formatData.EndArray();
                            }
                        }
                    }

                    if ((((ie.OptionalFrequencyList.OptionalFrequencyListOther.OptionalFrequencyList256) != null)))
                    {
                        formatData.AddField("OrigArfcn", ie.OptionalFrequencyList.OptionalFrequencyListOther.OptionalFrequencyList256.OrigArfcn);
                        formatData.BeginIE(IeFrequencyList256.GetName(ie.OptionalFrequencyList.OptionalFrequencyListOther.OptionalFrequencyList256.FrequencyList256), IeFrequencyList256.GetValueText(ie.OptionalFrequencyList.OptionalFrequencyListOther.OptionalFrequencyList256.FrequencyList256));

                        IeFrequencyList256.FormatIE(ie.OptionalFrequencyList.OptionalFrequencyListOther.OptionalFrequencyList256.FrequencyList256, formatData, context);

                        formatData.EndIE();
                    }

                    if ((((ie.OptionalFrequencyList.OptionalFrequencyListOther.OptionalFrequencyList512) != null)))
                    {
                        formatData.AddField("OrigArfcn", ie.OptionalFrequencyList.OptionalFrequencyListOther.OptionalFrequencyList512.OrigArfcn);
                        formatData.BeginIE(IeFrequencyList512.GetName(ie.OptionalFrequencyList.OptionalFrequencyListOther.OptionalFrequencyList512.FrequencyList512), IeFrequencyList512.GetValueText(ie.OptionalFrequencyList.OptionalFrequencyListOther.OptionalFrequencyList512.FrequencyList512));

                        IeFrequencyList512.FormatIE(ie.OptionalFrequencyList.OptionalFrequencyListOther.OptionalFrequencyList512.FrequencyList512, formatData, context);

                        formatData.EndIE();
                    }
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeFrequencyDataContents ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeFrequencyDataContents ie)
        {
            return "FrequencyDataContents";
        }
    }
}
