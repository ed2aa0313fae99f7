namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.Internal;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSchedulePhysicalInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeSchedulePhysicalInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(Strings.fccrgi, ie.RdiFlag);
            formatData.AddField(Strings.fgioddj, ie.EAgchBlerTarget);
            formatData.AddField(Strings.fjsjjkn, ie.TpcStepSize);
            formatData.AddField(Strings.fxx, ie.NumEagch);
            String field_Value = String.Empty;
            if (ie.EAgchRxDriverInfo != null)
            {
                formatData.BeginArray(Strings.fdqzgq, String.Empty);
                foreach (NORRIRA.Decoder.Messages.HiSilicon.IeDriverInfo tmpIeDriverInfo in ie.EAgchRxDriverInfo)
                {
                    field_Value = String.Empty;
                    formatData.BeginArrayItem(field_Value);
                    formatData.BeginIE(IeDriverInfo.GetName(tmpIeDriverInfo), IeDriverInfo.GetValueText(tmpIeDriverInfo));
                    IeDriverInfo.FormatIE(tmpIeDriverInfo, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            String field_Value2 = String.Empty;
            if (ie.EAgchJdInfo != null)
            {
                formatData.BeginArray(Strings.fupgmrsm, String.Empty);
                foreach (NORRIRA.Decoder.Messages.HiSilicon.IeJdInfo tmpIeJdInfo in ie.EAgchJdInfo)
                {
                    field_Value2 = String.Empty;
                    formatData.BeginArrayItem(field_Value2);
                    formatData.BeginIE(IeJdInfo.GetName(tmpIeJdInfo), IeJdInfo.GetValueText(tmpIeJdInfo));
                    IeJdInfo.FormatIE(tmpIeJdInfo, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.AddField(Strings.ffijewiro, ie.NumEhich);
            field_Value2 = String.Empty;
            if (ie.Ei != null)
            {
                formatData.BeginArray(Strings.fdqkeki, String.Empty);
                foreach (UInt16 tmpEi in ie.Ei)
                {
                    field_Value2 = String.Format(Strings.fjeeena, tmpEi);
                    formatData.BeginArrayItem(field_Value2);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            field_Value2 = String.Empty;
            if (ie.eHichJdInfo != null)
            {
                formatData.BeginArray(Strings.fggcykyr, String.Empty);
                foreach (NORRIRA.Decoder.Messages.HiSilicon.IeJdInfo tmpIeJdInfo1 in ie.eHichJdInfo)
                {
                    field_Value2 = String.Empty;
                    formatData.BeginArrayItem(field_Value2);
                    formatData.BeginIE(IeJdInfo.GetName(tmpIeJdInfo1), IeJdInfo.GetValueText(tmpIeJdInfo1));
                    IeJdInfo.FormatIE(tmpIeJdInfo1, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeSchedulePhysicalInfo ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeSchedulePhysicalInfo ie)
        {
            return Strings.fndubfmu;
        }
    }
}
