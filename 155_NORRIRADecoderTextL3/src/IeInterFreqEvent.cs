#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqEvent {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqEvent ie, FormatData formatData, TextDecoderContext context) {
            System.String str = string.Empty;
            if (ie._choice_2 == 0) {
                str = "event2a";
            }
            else if (ie._choice_2 == 1) {
                str = "event2b";
            }
            else if (ie._choice_2 == 2) {
                str = "event2c";
            }
            else if (ie._choice_2 == 3) {
                str = "event2d";
            }
            else if (ie._choice_2 == 4) {
                str = "event2e";
            }
            else if (ie._choice_2 == 5) {
                str = "event2f";
            }
            else {
                str = "ERROR Unknown choice";
            }
            formatData.AddField("InterFreqEvent", str);
            if ((null != ie.Optionalevent2a)) {
                formatData.BeginIE("event2a", IeEvent2a.GetValueText( ie.Optionalevent2a));
                IeEvent2a.FormatIE(ie.Optionalevent2a, formatData, context);
                formatData.EndIE();
            }
            if ((null != ie.Optionalevent2b)) {
                formatData.BeginIE("event2b", IeEvent2b.GetValueText( ie.Optionalevent2b));
                IeEvent2b.FormatIE(ie.Optionalevent2b, formatData, context);
                formatData.EndIE();
            }
            if ((null != ie.Optionalevent2c)) {
                formatData.BeginIE("event2c", IeEvent2c.GetValueText( ie.Optionalevent2c));
                IeEvent2c.FormatIE(ie.Optionalevent2c, formatData, context);
                formatData.EndIE();
            }
            if ((null != ie.Optionalevent2d)) {
                formatData.BeginIE("event2d", IeEvent2d.GetValueText( ie.Optionalevent2d));
                IeEvent2d.FormatIE(ie.Optionalevent2d, formatData, context);
                formatData.EndIE();
            }
            if ((null != ie.Optionalevent2e)) {
                formatData.BeginIE("event2e", IeEvent2e.GetValueText( ie.Optionalevent2e));
                IeEvent2e.FormatIE(ie.Optionalevent2e, formatData, context);
                formatData.EndIE();
            }
            if ((null != ie.Optionalevent2f)) {
                formatData.BeginIE("event2f", IeEvent2f.GetValueText( ie.Optionalevent2f));
                IeEvent2f.FormatIE(ie.Optionalevent2f, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqEvent ie) {
            return String.Empty;
        }
        
        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqEvent ie) {
            return "InterFreqEvent";
        }
    }
}

#pragma warning restore 1591
