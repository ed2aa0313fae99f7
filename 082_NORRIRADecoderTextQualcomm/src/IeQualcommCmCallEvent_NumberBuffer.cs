using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommCmCallEvent_NumberBuffer
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCmCallEvent_NumberBuffer ie,
          FormatData formatData,
          TextDecoderContext context)
        {
          string name = string.Empty;
          if (ie.OptionalCM_CALL_EVENT_ORIG != null)
            name = "CM_CALL_EVENT_ORIG";
          else if (ie.OptionalCM_CALL_EVENT_SUPS != null)
            name = "CM_CALL_EVENT_ORIG";
          else if (ie.OptionalCM_CALL_EVENT_INOMING != null)
            name = "CM_CALL_EVENT_INOMING";
          else if (ie.OptionalCM_CALL_EVENT_CALLER_ID != null)
            name = "CM_CALL_EVENT_INOMING";
          else
            name = string.Empty;
          formatData.BeginIE(name, (object) IeQualcommAsciiString_TrailingLength.GetValueText(ie.NumberBuffer));
          IeQualcommAsciiString_TrailingLength.FormatIE(ie.NumberBuffer, formatData, context);
          formatData.EndIE();
          formatData.AddField("NumberType", string.Format("{0} - {1}", ie.NumberType, QualcommNumberTypeTable.Lookup(ie.NumberType)));
          formatData.AddField("NumberingPlan", string.Format("{0} - {1}", ie.NumberingPlan, QualcommNumberingPlanTable.Lookup(ie.NumberingPlan)));
          string subAddress = string.Empty;
          if (ie.NumCharsInSubAddress != 0)
            subAddress = string.Format("{0} - {1}", ie.SubAddressType, QualcommSubAddressTypeTable.Lookup(ie.SubAddressType));
          else
            subAddress = "No Subaddress";
          formatData.AddField("SubAddress", subAddress);
          if (ie.OptionalSubAddress != null)
          {
            formatData.BeginIE("Mobile Dialed String", (object) NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(ie.OptionalSubAddress));
            NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(ie.OptionalSubAddress, formatData, context);
            formatData.EndIE();
          }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCmCallEvent_NumberBuffer ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCmCallEvent_NumberBuffer ie)
        {
            return "Call Manager - Call Event - NumberBuffer";
        }
    }
}
