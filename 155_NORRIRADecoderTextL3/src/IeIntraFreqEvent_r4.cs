namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqEvent_r4
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_r4 ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string valueText = string.Empty;

            if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_r4.e1a)
            {
                valueText = "e1a";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_r4.e1b)
            {
                valueText = "e1b";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_r4.e1c)
            {
                valueText = "e1c";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_r4.e1d)
            {
                valueText = "e1d";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_r4.e1e)
            {
                valueText = "e1e";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_r4.e1f)
            {
                valueText = "e1f";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_r4.e1g)
            {
                valueText = "e1g";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_r4.e1h)
            {
                valueText = "e1h";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_r4.e1i)
            {
                valueText = "e1i";
            }
            else
            {
                valueText = "ERROR Unknown choice";
            }

            formatData.AddField("IntraFreqEvent-r4", valueText);

            if (null != ie.Optionale1a)
            {
               formatData.BeginIE(@"e1a", IeEvent1a_r4.GetValueText(ie.Optionale1a));
               IeEvent1a_r4.FormatIE(ie.Optionale1a, formatData, context);
               formatData.EndIE();
            }

            if (null != ie.Optionale1b)
            {
               formatData.BeginIE(@"e1b", IeEvent1b_r4.GetValueText(ie.Optionale1b));
               IeEvent1b_r4.FormatIE(ie.Optionale1b, formatData, context);
               formatData.EndIE();
            }

            if (null != ie.Optionale1c)
            {
               formatData.BeginIE(@"e1c", IeEvent1c.GetValueText(ie.Optionale1c));
               IeEvent1c.FormatIE(ie.Optionale1c, formatData, context);
               formatData.EndIE();
            }

            if (null != ie.Optionale1d)
            {
            }

            if (null != ie.Optionale1e)
            {
               formatData.BeginIE(@"e1e", IeEvent1e.GetValueText(ie.Optionale1e));
               IeEvent1e.FormatIE(ie.Optionale1e, formatData, context);
               formatData.EndIE();
            }

            if (null != ie.Optionale1f)
            {
               formatData.BeginIE(@"e1f", IeEvent1f.GetValueText(ie.Optionale1f));
               IeEvent1f.FormatIE(ie.Optionale1f, formatData, context);
               formatData.EndIE();
            }

            if (null != ie.Optionale1g)
            {
            }

            if (null != ie.Optionale1h)
            {
               formatData.BeginIE(@"e1h", IeThresholdUsedFrequency.GetValueText(ie.Optionale1h));
               IeThresholdUsedFrequency.FormatIE(ie.Optionale1h, formatData, context);
               formatData.EndIE();
            }

            if (null != ie.Optionale1i)
            {
               formatData.BeginIE(@"e1i", IeThresholdUsedFrequency.GetValueText(ie.Optionale1i));
               IeThresholdUsedFrequency.FormatIE(ie.Optionale1i, formatData, context);
               formatData.EndIE();
            }
        }

        public static string GetValueText(
            this NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(
            this NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_r4 ie)
        {
            return "IntraFreqEvent_r4";
        }
    }
}
