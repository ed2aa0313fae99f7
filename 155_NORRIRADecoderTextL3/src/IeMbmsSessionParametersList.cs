namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMbmsSessionParametersList
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsSessionParametersList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                String arrayInstanceName = String.Empty;
                if((ie.SessionParametersList != null))
                {
                    ;
                    formatData.BeginArray("SessionParametersList",((string)(arrayInstanceName)));
                    foreach(NORRIRA.Decoder.Messages.L3.IeMbmsSessionParametersList.SessionParametersListElement i in ie.SessionParametersList)
                    {
                        formatData.BeginArrayItem(((string)(arrayInstanceName)));
                        formatData.BeginIE(IeMbmsBearerIdentity.GetName(i.id), IeMbmsBearerIdentity.GetValueText(i.id));
                        IeMbmsBearerIdentity.FormatIE(i.id, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(IeEstimatedSessionDuration.GetName(i.duration), IeEstimatedSessionDuration.GetValueText(i.duration));
                        IeEstimatedSessionDuration.FormatIE(i.duration, formatData, context);
                        formatData.EndIE();
                        if((i.OptionalmbmsStartTime != null))
                        {
                            formatData.BeginIE("MBMS Radio Bearer Starting Time", IeStartingTime.GetValueText(i.OptionalmbmsStartTime));
                            IeStartingTime.FormatIE(i.OptionalmbmsStartTime, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsSessionParametersList ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsSessionParametersList ie)
            {
                return "MBMS Session Parameters List";
            }
    }
}
