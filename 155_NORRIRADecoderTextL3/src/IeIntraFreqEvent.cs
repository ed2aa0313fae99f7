namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqEvent
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent ie, FormatData formatData, TextDecoderContext context)
        {
            String IntraFreqEvent_str = string.Empty;

            if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent.e1a)
            {
                IntraFreqEvent_str = "e1a";
            }
            else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent.e1b)
            {
                IntraFreqEvent_str = "e1b";
            }
            else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent.e1c)
            {
                IntraFreqEvent_str = "e1c";
            }
            else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent.e1d)
            {
                IntraFreqEvent_str = "e1d";
            }
            else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent.e1e)
            {
                IntraFreqEvent_str = "e1e";
            }
            else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent.e1f)
            {
                IntraFreqEvent_str = "e1f";
            }
            else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent.e1g)
            {
                IntraFreqEvent_str = "e1g";
            }
            else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent.e1h)
            {
                IntraFreqEvent_str = "e1h";
            }
            else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent.e1i)
            {
                IntraFreqEvent_str = "e1i";
            }
            else
            {
                IntraFreqEvent_str = "ERROR Unknown choice";
            }

            formatData.AddField("IntraFreqEvent", IntraFreqEvent_str);

            NORRIRA.Decoder.Messages.L3.IeEvent1a _IeEvent1a = ie.Optionale1a;
            if (_IeEvent1a != null)
            {
                formatData.BeginIE("e1a", IeEvent1a.GetValueText(_IeEvent1a));
                IeEvent1a.FormatIE(_IeEvent1a, formatData, context);
                formatData.EndIE();
            }
            NORRIRA.Decoder.Messages.L3.IeEvent1b _IeEvent1b = ie.Optionale1b;
            if (_IeEvent1b != null)
            {
                formatData.BeginIE("e1b", IeEvent1b.GetValueText(_IeEvent1b));
                IeEvent1b.FormatIE(_IeEvent1b, formatData, context);
                formatData.EndIE();
            }
            NORRIRA.Decoder.Messages.L3.IeEvent1c _IeEvent1c = ie.Optionale1c;
            if (_IeEvent1c != null)
            {
                formatData.BeginIE("e1c", IeEvent1c.GetValueText(_IeEvent1c));
                IeEvent1c.FormatIE(_IeEvent1c, formatData, context);
                formatData.EndIE();
            }
            var _IeEvent1d = ie.Optionale1d;
        
            NORRIRA.Decoder.Messages.L3.IeEvent1e _IeEvent1e = ie.Optionale1e;
            if (_IeEvent1e != null)
            {
                formatData.BeginIE("e1e", IeEvent1e.GetValueText(_IeEvent1e));
                IeEvent1e.FormatIE(_IeEvent1e, formatData, context);
                formatData.EndIE();
            }
            NORRIRA.Decoder.Messages.L3.IeEvent1f _IeEvent1f = ie.Optionale1f;
            if (_IeEvent1f != null)
            {
                formatData.BeginIE("e1f", IeEvent1f.GetValueText(_IeEvent1f));
                IeEvent1f.FormatIE(_IeEvent1f, formatData, context);
                formatData.EndIE();
            }
            var _IeEvent1g = ie.Optionale1g;
        
            NORRIRA.Decoder.Messages.L3.IeThresholdUsedFrequency _IeEvent1h = ie.Optionale1h;
            if (_IeEvent1h != null)
            {
                formatData.BeginIE("e1h", IeThresholdUsedFrequency.GetValueText(_IeEvent1h));
                IeThresholdUsedFrequency.FormatIE(_IeEvent1h, formatData, context);
                formatData.EndIE();
            }
            NORRIRA.Decoder.Messages.L3.IeThresholdUsedFrequency _IeEvent1i = ie.Optionale1i;
            if (_IeEvent1i != null)
            {
                formatData.BeginIE("e1i", IeThresholdUsedFrequency.GetValueText(_IeEvent1i));
                IeThresholdUsedFrequency.FormatIE(_IeEvent1i, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent ie)
        {
            return "IntraFreqEvent";
        }
    }
}
