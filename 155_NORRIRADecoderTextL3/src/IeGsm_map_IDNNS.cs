using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsm_map_IDNNS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGsm_map_IDNNS ie, 
                                    NORRIRA.Decoder.Framework.Text.FormatData formatData, 
                                    NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string fValue = string.Empty; // temporary holder for field value

            {
                if (ie._choice_2 == 0)
                {
                    fValue = "localPTMSI";
                }
                else if (ie._choice_2 == 1)
                {
                    fValue = "tMSIofsamePLMN";
                }
                else if (ie._choice_2 == 2)
                {
                    fValue = "tMSIofdifferentPLMN";
                }
                else if (ie._choice_2 == 3)
                {
                    fValue = "iMSIresponsetopaging";
                }
                else if (ie._choice_2 == 4)
                {
                    fValue = "iMSIcauseUEinitiatedEvent";
                }
                else if (ie._choice_2 == 5)
                {
                    fValue = "iMEI";
                }
                else if (ie._choice_2 == 6)
                {
                    fValue = "spare2";
                }
                else if (ie._choice_2 == 7)
                {
                    fValue = "spare1";
                }
                else 
                {
                    fValue = "ERROR Unknown choice"; 
                }
                
                formatData.AddField("routingbasis", fValue);
            }
            if (ie.OptionallocalPTMSIroutingparameter != null)
            {
                formatData.BeginIE("routingparameter", IeRoutingParameter.GetValueText(ie.OptionallocalPTMSIroutingparameter));

                IeRoutingParameter.FormatIE(ie.OptionallocalPTMSIroutingparameter, formatData, context);

                formatData.EndIE();
            }
            if (ie.OptionaltMSIofsamePLMNroutingparameter != null)
            {
                formatData.BeginIE("routingparameter", IeRoutingParameter.GetValueText(ie.OptionaltMSIofsamePLMNroutingparameter));

                IeRoutingParameter.FormatIE(ie.OptionaltMSIofsamePLMNroutingparameter, formatData, context);

                formatData.EndIE();
            }
            if (ie.OptionaltMSIofdifferentPLMNroutingparameter != null)
            {
                formatData.BeginIE("routingparameter", IeRoutingParameter.GetValueText(ie.OptionaltMSIofdifferentPLMNroutingparameter));

                IeRoutingParameter.FormatIE(ie.OptionaltMSIofdifferentPLMNroutingparameter, formatData, context);

                formatData.EndIE();
            }
            if (ie.OptionaliMSIresponsetopagingroutingparameter != null)
            {
                formatData.BeginIE("routingparameter", IeRoutingParameter.GetValueText(ie.OptionaliMSIresponsetopagingroutingparameter));

                IeRoutingParameter.FormatIE(ie.OptionaliMSIresponsetopagingroutingparameter, formatData, context);

                formatData.EndIE();
            }
            if (ie.OptionaliMSIcauseUEinitiatedEventroutingparameter != null)
            {
                formatData.BeginIE("routingparameter", IeRoutingParameter.GetValueText(ie.OptionaliMSIcauseUEinitiatedEventroutingparameter));

                IeRoutingParameter.FormatIE(ie.OptionaliMSIcauseUEinitiatedEventroutingparameter, formatData, context);

                formatData.EndIE();
            }
            if (ie.OptionaliMEIroutingparameter != null)
            {
                formatData.BeginIE("routingparameter", IeRoutingParameter.GetValueText(ie.OptionaliMEIroutingparameter));

                IeRoutingParameter.FormatIE(ie.OptionaliMEIroutingparameter, formatData, context);

                formatData.EndIE();
            }
            if (ie.Optionalspare2routingparameter != null)
            {
                formatData.BeginIE("routingparameter", IeRoutingParameter.GetValueText(ie.Optionalspare2routingparameter));

                IeRoutingParameter.FormatIE(ie.Optionalspare2routingparameter, formatData, context);

                formatData.EndIE();
            }
            if (ie.Optionalspare1routingparameter != null)
            {
                formatData.BeginIE("routingparameter", IeRoutingParameter.GetValueText(ie.Optionalspare1routingparameter));

                IeRoutingParameter.FormatIE(ie.Optionalspare1routingparameter, formatData, context);

                formatData.EndIE();
            }
            {
                if (ie.dummy == 0)
                {
                    fValue = "False";
                }
                else
                {
                    fValue = "True";
                }
                
                formatData.AddField("dummy", fValue);
            }
            }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeGsm_map_IDNNS ie)
        {
            return String.Empty;

        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeGsm_map_IDNNS ie)
        {
            return "Gsm_map_IDNNS";

        }
    }
}
