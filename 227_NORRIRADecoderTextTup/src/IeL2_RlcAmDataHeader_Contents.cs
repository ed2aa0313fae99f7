#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.Tup
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Tup;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeL2_RlcAmDataHeader_Contents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeL2_RlcAmDataHeader_Contents ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

            // --- Array - L2_RlcAmDataHeaderArray
            if (ie.L2_RlcAmDataHeaderArray != null)
            {
                string o = string.Empty;

                formatData.BeginArray("L2_RlcAmDataHeaderArray", string.Empty);
                foreach (var arrayElement in ie.L2_RlcAmDataHeaderArray)
                {
                    formatData.BeginArrayItem(o);

                    if (arrayElement.OptionalrlcAmDataHeaderFormat_1 != null)
                    {
                        NORRIRA.Decoder.Text.Tup.IeL2_RlcAmDataHeaderFormat_1.FormatIE(arrayElement.OptionalrlcAmDataHeaderFormat_1, formatData, context);
                    }

                    if (arrayElement.OptionalrlcAmDataHeaderFormat_2 != null)
                    {
                        NORRIRA.Decoder.Text.Tup.IeL2_RlcAmDataHeaderFormat_2.FormatIE(arrayElement.OptionalrlcAmDataHeaderFormat_2, formatData, context);
                    }

                    if (arrayElement.OptionalFORMAT3 != null)
                    {
                        formatData.AddField("TimeStamp", arrayElement.OptionalFORMAT3.TimeStamp);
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

        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeL2_RlcAmDataHeader_Contents ie)
        {
            string valueText = string.Empty;
            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeL2_RlcAmDataHeader_Contents ie)
        {
            return "RLC_AM_DataHeader_Contents";
        }
    }
}
#pragma warning restore 1591
