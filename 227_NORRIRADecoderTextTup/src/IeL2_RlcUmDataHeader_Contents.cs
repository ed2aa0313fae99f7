#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.Tup
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Tup;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeL2_RlcUmDataHeader_Contents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeL2_RlcUmDataHeader_Contents ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

            // --- Array - RlcUmDataHeaderArray
            if (ie.RlcUmDataHeaderArray != null)
            {
                string o = string.Empty;

                formatData.BeginArray("RlcUmDataHeaderArray", string.Empty);
                foreach (var arrayElement in ie.RlcUmDataHeaderArray)
                {
                    formatData.BeginArrayItem(o);

                    if (arrayElement.OptionalFORMAT_1 != null)
                    {
                        formatData.AddField("LiType", string.Format("{0}: {1}", arrayElement.OptionalFORMAT_1.LiType, NORRIRA.Decoder.Text.Tup.Tables.RlcLiTypeTable.Lookup(arrayElement.OptionalFORMAT_1.LiType)));

                        formatData.AddField("RadioBearerId", arrayElement.OptionalFORMAT_1.RadioBearerId);

                        // --- Array - PduArray
                        if (arrayElement.OptionalFORMAT_1.PduArray != null)
                        {
                            string o2 = string.Empty;

                            formatData.BeginArray("PduArray", string.Empty);
                            foreach (var arrayElement2 in arrayElement.OptionalFORMAT_1.PduArray)
                            {
                                formatData.BeginArrayItem(o2);

                                NORRIRA.Decoder.Text.L3.IeL2_UmdPdu.FormatIE(arrayElement2, formatData, context);

                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }


                    if (arrayElement.OptionalFORMAT_2 != null)
                    {
                        formatData.AddField("TimeOffset", arrayElement.OptionalFORMAT_2.TimeOffset);

                        formatData.AddField("RadioBearerId", arrayElement.OptionalFORMAT_2.RadioBearerId);

                        // --- Array - PduArray
                        if (arrayElement.OptionalFORMAT_2.PduArray != null)
                        {
                            string o2 = string.Empty;

                            formatData.BeginArray("PduArray", string.Empty);
                            foreach (var arrayElement2 in arrayElement.OptionalFORMAT_2.PduArray)
                            {
                                formatData.BeginArrayItem(o2);

                                NORRIRA.Decoder.Text.L3.IeL2_UmdPdu.FormatIE(arrayElement2, formatData, context);

                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }

                    if (arrayElement.OptionalFORMAT_3 != null)
                    {
                        formatData.AddField("TimeStamp", arrayElement.OptionalFORMAT_3.TimeStamp);
                    }

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            // --- Additional Decode
            if (ie.OptionalMORE != null)
            {
                formatData.BeginIE("More than decoded", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalMORE.MoreThanDecoded));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalMORE.MoreThanDecoded, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeL2_RlcUmDataHeader_Contents ie)
        {
            string valueText = string.Empty;
            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeL2_RlcUmDataHeader_Contents ie)
        {
            return "RlcUmDataHeader_Contents";
        }
    }
}
#pragma warning restore 1591
