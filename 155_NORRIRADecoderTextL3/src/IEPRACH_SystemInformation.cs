namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePRACH_SystemInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformation ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("prach-RACH-Info", IePRACH_RACH_Info.GetValueText(ie.prach_RACH_Info));
            IePRACH_RACH_Info.FormatIE(ie.prach_RACH_Info, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("transportChannelIdentity", IeTransportChannelIdentity.GetValueText(ie.transportChannelIdentity));
            IeTransportChannelIdentity.FormatIE(ie.transportChannelIdentity, formatData, context);
            formatData.EndIE();
            if (ie.Optionalrach_TransportFormatSet != null)
            {
                formatData.BeginIE("rach-TransportFormatSet", IeTransportFormatSet.GetValueText(ie.Optionalrach_TransportFormatSet));
                IeTransportFormatSet.FormatIE(ie.Optionalrach_TransportFormatSet, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrach_TFCS != null)
            {
                formatData.BeginIE("rach-TFCS", IeTFCS.GetValueText(ie.Optionalrach_TFCS));
                IeTFCS.FormatIE(ie.Optionalrach_TFCS, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalprach_Partitioning != null)
            {
                formatData.BeginIE("prach-Partitioning", IePRACH_Partitioning.GetValueText(ie.Optionalprach_Partitioning));
                IePRACH_Partitioning.FormatIE(ie.Optionalprach_Partitioning, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalpersistenceScalingFactorList != null)
            {
                formatData.BeginIE("persistenceScalingFactorList", IePersistenceScalingFactorList.GetValueText(ie.OptionalpersistenceScalingFactorList));
                IePersistenceScalingFactorList.FormatIE(ie.OptionalpersistenceScalingFactorList, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalac_To_ASC_MappingTable != null)
            {
                formatData.BeginIE("ac-To-ASC-MappingTable", IeAC_To_ASC_MappingTable.GetValueText(ie.Optionalac_To_ASC_MappingTable));
                IeAC_To_ASC_MappingTable.FormatIE(ie.Optionalac_To_ASC_MappingTable, formatData, context);
                formatData.EndIE();
            }
            var valueText = string.Empty;
            if (ie._choice_2 == 0)
            {
                valueText = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                valueText = "tdd";
            }
            else
            {
                valueText = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificInfo", valueText);
            if (ie.Optionalfdd != null)
            {
                if (ie.Optionalfdd.OptionalprimaryCPICH_TX_Power != null)
                {
                    formatData.BeginIE("primaryCPICH-TX-Power", IePrimaryCPICH_TX_Power.GetValueText(ie.Optionalfdd.OptionalprimaryCPICH_TX_Power));
                    IePrimaryCPICH_TX_Power.FormatIE(ie.Optionalfdd.OptionalprimaryCPICH_TX_Power, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.OptionalconstantValue != null)
                {
                    formatData.BeginIE("constantValue", IeConstantValue.GetValueText(ie.Optionalfdd.OptionalconstantValue));
                    IeConstantValue.FormatIE(ie.Optionalfdd.OptionalconstantValue, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.Optionalprach_PowerOffset != null)
                {
                    formatData.BeginIE("prach-PowerOffset", IePRACH_PowerOffset.GetValueText(ie.Optionalfdd.Optionalprach_PowerOffset));
                    IePRACH_PowerOffset.FormatIE(ie.Optionalfdd.Optionalprach_PowerOffset, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.Optionalrach_TransmissionParameters != null)
                {
                    formatData.BeginIE("rach-TransmissionParameters", IeRACH_TransmissionParameters.GetValueText(ie.Optionalfdd.Optionalrach_TransmissionParameters));
                    IeRACH_TransmissionParameters.FormatIE(ie.Optionalfdd.Optionalrach_TransmissionParameters, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.Optionalaich_Info != null)
                {
                    formatData.BeginIE("aich-Info", IeAICH_Info.GetValueText(ie.Optionalfdd.Optionalaich_Info));
                    IeAICH_Info.FormatIE(ie.Optionalfdd.Optionalaich_Info, formatData, context);
                    formatData.EndIE();
                }
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformation ie)
        {
            var value = string.Empty;
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformation ie)
        {
            return "PRACH_SystemInformation";
        }
    }

}
