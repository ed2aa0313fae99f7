using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_ServiceAccessInfo_r6
    {
        #region FormatIE

        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeMBMS_ServiceAccessInfo_r6 ie, FormatData formatData, TextDecoderContext context )
        {
    formatData.BeginIE("shortTransmissionID", IeMBMS_ShortTransmissionID.GetValueText(ie.shortTransmissionID) );
    IeMBMS_ShortTransmissionID.FormatIE(ie.shortTransmissionID, formatData, context);
            formatData.EndIE();
    string lookup_accessprobabilityFactor_Idle = String.Empty;
        lookup_accessprobabilityFactor_Idle = String.Format("{0}", Tables.MBMS_AccessProbabilityFactorTable.Lookup(ie.accessprobabilityFactor_Idle));
        formatData.AddField("accessprobabilityFactor-Idle", lookup_accessprobabilityFactor_Idle );
        if ( ie.OptionalaccessprobabilityFactor_Connected != null )
        {
            string lookup_accessprobabilityFactor_Connected = String.Empty;
            lookup_accessprobabilityFactor_Connected = String.Format("{0}", Tables.MBMS_AccessProbabilityFactorTable.Lookup(ie.OptionalaccessprobabilityFactor_Connected.Value));
            formatData.AddField("accessprobabilityFactor-Connected", lookup_accessprobabilityFactor_Connected );
            
        }
    formatData.BeginIE("mbms-ConnectedModeCountingScope", IeMBMS_ConnectedModeCountingScope.GetValueText(ie.mbms_ConnectedModeCountingScope) );
    IeMBMS_ConnectedModeCountingScope.FormatIE(ie.mbms_ConnectedModeCountingScope, formatData, context);
            formatData.EndIE();
        }
        #endregion

        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeMBMS_ServiceAccessInfo_r6 ie )
        {
            string ieText = String.Empty;

            return ieText;
        }

        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeMBMS_ServiceAccessInfo_r6 ie )
        {
            string ieName = "MBMS_ServiceAccessInfo_r6";

            return ieName;
        }
    }
}
