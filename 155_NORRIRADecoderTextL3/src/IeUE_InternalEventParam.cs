namespace NORRIRA.Decoder.Text.L3
{
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_InternalEventParam
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_InternalEventParam ie, FormatData formatData, TextDecoderContext context)
        {
            string ueinternaleventparamString = string.Empty;
            if (ie._choice_2 == 0)
            {
                ueinternaleventparamString = "event6a";            
            }
            else if (ie._choice_2 == 1)
            {
                ueinternaleventparamString = "event6b";            
            }
            else if (ie._choice_2 == 2)
            {
                ueinternaleventparamString = "event6c";            
            }
            else if (ie._choice_2 == 3)
            {
                ueinternaleventparamString = "event6d";            
            }
            else if (ie._choice_2 == 4)
            {
                ueinternaleventparamString = "event6e";            
            }
            else if (ie._choice_2 == 5)
            {
                ueinternaleventparamString = "event6f";            
            }
            else if (ie._choice_2 == 6)
            {
                ueinternaleventparamString = "event6g";            
            }
            else
            {
                ueinternaleventparamString = "ERROR Unknown choice";
            }
            formatData.AddField("UE-InternalEventParam", ueinternaleventparamString);
            
            if (ie.Optionalevent6a != null)
            {
                formatData.BeginIE("event6a", IeUE_6AB_Event.GetValueText(ie.Optionalevent6a));
                IeUE_6AB_Event.FormatIE(ie.Optionalevent6a, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalevent6b != null)
            {
                formatData.BeginIE("event6b", IeUE_6AB_Event.GetValueText(ie.Optionalevent6b));
                IeUE_6AB_Event.FormatIE(ie.Optionalevent6b, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalevent6c != null)
            {
                string event6cString = string.Empty;
                event6cString = string.Format("{0}", Tables.TimeToTriggerTable.Lookup(ie.Optionalevent6c.Value));
                formatData.AddField("event6c", event6cString);
            }
            if (ie.Optionalevent6d != null)
            {
                string event6dString = string.Empty;
                event6dString = string.Format("{0}", Tables.TimeToTriggerTable.Lookup(ie.Optionalevent6d.Value));
                formatData.AddField("event6d", event6dString);
            }
            if (ie.Optionalevent6e != null)
            {
                string event6eString = string.Empty;
                event6eString = string.Format("{0}", Tables.TimeToTriggerTable.Lookup(ie.Optionalevent6e.Value));
                formatData.AddField("event6e", event6eString);
            }
            if (ie.Optionalevent6f != null)
            {
                formatData.BeginIE("event6f", IeUE_6FG_Event.GetValueText(ie.Optionalevent6f));
                IeUE_6FG_Event.FormatIE(ie.Optionalevent6f, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalevent6g != null)
            {
                formatData.BeginIE("event6g", IeUE_6FG_Event.GetValueText(ie.Optionalevent6g));
                IeUE_6FG_Event.FormatIE(ie.Optionalevent6g, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_InternalEventParam ie)
        {            
            return string.Empty;
        }
        
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_InternalEventParam ie)
        {
            return "UE_InternalEventParam";
        }
    }
}
