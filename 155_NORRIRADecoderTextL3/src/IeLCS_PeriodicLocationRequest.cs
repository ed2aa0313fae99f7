using System.Text;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeLCS_PeriodicLocationRequest
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLCS_PeriodicLocationRequest ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var data = ie.data;
            
            {
            if (data != null)
            {
            var data__index = string.Empty;
            formatData.BeginArray("data", string.Empty);
            foreach (var data__element in data)
            {
            formatData.BeginArrayItem(data__index);
            if (data__element.OptionalreferenceNumber != null)
            {
            formatData.BeginIE(IeLCS_ReferenceNumber.GetName(data__element.OptionalreferenceNumber), IeLCS_ReferenceNumber.GetValueText(data__element.OptionalreferenceNumber));
                IeLCS_ReferenceNumber.FormatIE(data__element.OptionalreferenceNumber, formatData, context);
            formatData.EndIE();
            }
            if (data__element.OptionalperiodicLDRInfo != null)
            {
            formatData.BeginIE(IePeriodicLDRInfo.GetName(data__element.OptionalperiodicLDRInfo), IePeriodicLDRInfo.GetValueText(data__element.OptionalperiodicLDRInfo));
                IePeriodicLDRInfo.FormatIE(data__element.OptionalperiodicLDRInfo, formatData, context);
            formatData.EndIE();
            }
            if (data__element.OptionallcsClientExternalID != null)
            {
            formatData.BeginIE(IeLCSClientExternalID.GetName(data__element.OptionallcsClientExternalID), IeLCSClientExternalID.GetValueText(data__element.OptionallcsClientExternalID));
                IeLCSClientExternalID.FormatIE(data__element.OptionallcsClientExternalID, formatData, context);
            formatData.EndIE();
            }
            if (data__element.Optionallcs_QoS != null)
            {
            formatData.BeginIE(IeLCS_QoS.GetName(data__element.Optionallcs_QoS), IeLCS_QoS.GetValueText(data__element.Optionallcs_QoS));
                IeLCS_QoS.FormatIE(data__element.Optionallcs_QoS, formatData, context);
            formatData.EndIE();
            }
            if (data__element.Optionalh_gmlc_address != null)
            {
            formatData.BeginIE(IeGSN_Address.GetName(data__element.Optionalh_gmlc_address), IeGSN_Address.GetValueText(data__element.Optionalh_gmlc_address));
                IeGSN_Address.FormatIE(data__element.Optionalh_gmlc_address, formatData, context);
            formatData.EndIE();
            }
            if (data__element.OptionalmolrShortCircuit != null)
            {
            formatData.BeginIE(IeMolrShortCircuit.GetName(data__element.OptionalmolrShortCircuit), IeMolrShortCircuit.GetValueText(data__element.OptionalmolrShortCircuit));
                IeMolrShortCircuit.FormatIE(data__element.OptionalmolrShortCircuit, formatData, context);
            formatData.EndIE();
            }
            if (data__element.OptionalreportingPLMNList != null)
            {
            formatData.BeginIE(IeReportingPLMNList.GetName(data__element.OptionalreportingPLMNList), IeReportingPLMNList.GetValueText(data__element.OptionalreportingPLMNList));
                IeReportingPLMNList.FormatIE(data__element.OptionalreportingPLMNList, formatData, context);
            formatData.EndIE();
            }
            if (data__element.OptionalINVALID != null)
            {
            formatData.AddField("Len", data__element.OptionalINVALID.Len);
            if (data__element.OptionalINVALID.OptionalparameterData != null)
            {
            formatData.BeginIE(IeHexString_8bit.GetName(data__element.OptionalINVALID.OptionalparameterData), IeHexString_8bit.GetValueText(data__element.OptionalINVALID.OptionalparameterData));
                IeHexString_8bit.FormatIE(data__element.OptionalINVALID.OptionalparameterData, formatData, context);
            formatData.EndIE();
            }
            }
            formatData.EndArrayItem();
            }
            formatData.EndArray();
            }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLCS_PeriodicLocationRequest ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLCS_PeriodicLocationRequest ie)
        {
            return "LCS Periodic Location Request";
        }
    }
}
