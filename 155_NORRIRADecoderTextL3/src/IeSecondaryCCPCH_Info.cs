namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using System.Linq;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// AUTO GENERATED BASED ON API DESCRIPTION "SecondaryCCPCH-Info" IE
    /// </summary> 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSecondaryCCPCH_Info
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCH_Info ie, FormatData formatData, TextDecoderContext context)
        {
            string valText = string.Empty;

            if (ie._choice_2 == 0)
            { 
                valText = "fdd";
            }
            else if (ie._choice_2 == 1)
            { 
                valText = "tdd";
            }
            else
            { 
                valText = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", valText);
            if (ie.Optionalfdd != null)
            {
                valText = string.Empty;
                valText = string.Format("{0}", Tables.PCPICH_UsageForChannelEstTable.Lookup(ie.Optionalfdd.dummy1));
                formatData.AddField("dummy1", valText);
                if (ie.Optionalfdd.Optionaldummy2 != null)
                {
                    formatData.BeginIE("dummy2", IeSecondaryCPICH_Info.GetValueText(ie.Optionalfdd.Optionaldummy2));
                    IeSecondaryCPICH_Info.FormatIE(ie.Optionalfdd.Optionaldummy2, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.OptionalsecondaryScramblingCode != null)
                {
                    formatData.BeginIE("secondaryScramblingCode", IeSecondaryScramblingCode.GetValueText(ie.Optionalfdd.OptionalsecondaryScramblingCode));
                    IeSecondaryScramblingCode.FormatIE(ie.Optionalfdd.OptionalsecondaryScramblingCode, formatData, context);
                    formatData.EndIE();
                }
                valText = string.Empty;

                if (ie.Optionalfdd.sttd_Indicator == 0)
                { 
                    valText = "False";
                }
                else
                { 
                    valText = "True";
                }
                formatData.AddField("sttd-Indicator", valText);
                formatData.BeginIE("sf-AndCodeNumber", IeSF256_AndCodeNumber.GetValueText(ie.Optionalfdd.sf_AndCodeNumber));
                IeSF256_AndCodeNumber.FormatIE(ie.Optionalfdd.sf_AndCodeNumber, formatData, context);
                formatData.EndIE();
                valText = string.Empty;

                if (ie.Optionalfdd.pilotSymbolExistence == 0)
                { 
                    valText = "False";
                }
                else
                { 
                    valText = "True";
                }
                formatData.AddField("pilotSymbolExistence", valText);
                valText = string.Empty;

                if (ie.Optionalfdd.tfci_Existence == 0)
                { 
                    valText = "False";
                }
                else
                { 
                    valText = "True";
                }
                formatData.AddField("tfci-Existence", valText);
                valText = string.Empty;
                valText = string.Format("{0}", Tables.PositionFixedOrFlexibleTable.Lookup(ie.Optionalfdd.positionFixedOrFlexible));
                formatData.AddField("positionFixedOrFlexible", valText);
                if (ie.Optionalfdd.OptionaltimingOffset != null)
                {
                    formatData.BeginIE("timingOffset", IeTimingOffset.GetValueText(ie.Optionalfdd.OptionaltimingOffset));
                    IeTimingOffset.FormatIE(ie.Optionalfdd.OptionaltimingOffset, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionaltdd != null)
            {
                formatData.BeginIE("commonTimeslotInfo", IeCommonTimeslotInfoSCCPCH.GetValueText(ie.Optionaltdd.commonTimeslotInfo));
                IeCommonTimeslotInfoSCCPCH.FormatIE(ie.Optionaltdd.commonTimeslotInfo, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("individualTimeslotInfo", IeIndividualTimeslotInfo.GetValueText(ie.Optionaltdd.individualTimeslotInfo));
                IeIndividualTimeslotInfo.FormatIE(ie.Optionaltdd.individualTimeslotInfo, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("channelisationCode", IeSCCPCH_ChannelisationCodeList.GetValueText(ie.Optionaltdd.channelisationCode));
                IeSCCPCH_ChannelisationCodeList.FormatIE(ie.Optionaltdd.channelisationCode, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCH_Info ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCH_Info ie)
        {
            return "SecondaryCCPCH_Info";
        }
    }
}
