#pragma warning disable 1591
#region [using]
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
#endregion

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeRRCConnectionRequest_v690ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionalueCapabilityIndication != null)
            {
                var tempResult = string.Empty;
                if( ie.OptionalueCapabilityIndication.ueCapabilityIndication == 0 ) tempResult = "hsdch";
                else if( ie.OptionalueCapabilityIndication.ueCapabilityIndication == 1 ) tempResult = "hsdch-edch";
                else tempResult = "ERROR Unknown enum";
                formatData.AddField("ueCapabilityIndication", tempResult);
            }
            if(ie.OptionalmeasuredResultsOnRACHinterFreq != null)
            {
                formatData.BeginIE("measuredResultsOnRACHinterFreq", IeMeasuredResultsOnRACHinterFreq.GetValueText(ie.OptionalmeasuredResultsOnRACHinterFreq));
                IeMeasuredResultsOnRACHinterFreq.FormatIE(ie.OptionalmeasuredResultsOnRACHinterFreq, formatData, context);
                formatData.EndIE();
            }
            var tempResult2 = string.Empty;
            if( ie._choice_2 == 0 ) tempResult2 = "cs-domain";
            else if( ie._choice_2 == 1 ) tempResult2 = "ps-domain";
            else tempResult2 = "ERROR Unknown choice";
            formatData.AddField("domainIndicator", tempResult2);
            if(ie.OptionalcsCallType != null)
            {
                var tempResult3 = string.Empty;
                if( ie.OptionalcsCallType == 0 ) tempResult3 = "speech";
                else if( ie.OptionalcsCallType == 1 ) tempResult3 = "video";
                else if( ie.OptionalcsCallType == 2 ) tempResult3 = "other";
                else if( ie.OptionalcsCallType == 3 ) tempResult3 = "spare";
                else tempResult3 = "ERROR Unknown enum";
                formatData.AddField("csCallType", tempResult3);
            }
            if(ie.Optionalps_domain != null)
            {
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v690ext_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v690ext_IEs ie)
        {
            return "RRCConnectionRequest_v690ext_IEs";
        }

        #region Enum FormatHelpers

        #endregion

    }
}
#pragma warning restore 1591
