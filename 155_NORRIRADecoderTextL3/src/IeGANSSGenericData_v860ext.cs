using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
#pragma warning disable 1591

    // generated, do not edit

    /// <summary>
    /// Methods split off into this static class in order to keep the IE class uncluttered for easier
    /// hand-editing of any of the methods
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSGenericData_v860ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaluePositiningGANSSsbasID != null)
            {
                string temp_uePositioningGANSSReferenceLocationRel7ext = String.Empty;
                temp_uePositioningGANSSReferenceLocationRel7ext = String.Format("{0}",UE_Positioning_GANSS_SBAS_IDTable.Lookup((NORRIRA.Decoder.Messages.L3.UE_Positioning_GANSS_SBAS_ID)ie.OptionaluePositiningGANSSsbasID));
                formatData.AddField("uePositiningGANSSsbasID", temp_uePositioningGANSSReferenceLocationRel7ext);
            }
            
            if (ie.OptionaluePositioningGANSSAddNavigationModels != null)
            {
                formatData.BeginIE("uePositioningGANSSAddNavigationModels", IeUE_Positioning_GANSS_AddNavigationModels.GetValueText(ie.OptionaluePositioningGANSSAddNavigationModels));
                IeUE_Positioning_GANSS_AddNavigationModels.FormatIE(ie.OptionaluePositioningGANSSAddNavigationModels, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionaluePositioningGANSSAlmanac != null)
            {
                formatData.BeginIE("uePositioningGANSSAlmanac", IeUE_Positioning_GANSS_Almanac_v860ext.GetValueText(ie.OptionaluePositioningGANSSAlmanac));
                IeUE_Positioning_GANSS_Almanac_v860ext.FormatIE(ie.OptionaluePositioningGANSSAlmanac, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionaluePositioningGANSSAddUTCModels != null)
            {
                formatData.BeginIE("uePositioningGANSSAddUTCModels", IeUE_Positioning_GANSS_AddUTCModels.GetValueText(ie.OptionaluePositioningGANSSAddUTCModels));
                IeUE_Positioning_GANSS_AddUTCModels.FormatIE(ie.OptionaluePositioningGANSSAddUTCModels, formatData, context);
                formatData.EndIE();
            }
            
            
            if (ie.OptionaluePositioningGANSSAuxiliaryInfo != null)
            {
                formatData.BeginIE("uePositioningGANSSAuxiliaryInfo", IeUE_Positioning_GANSS_AuxiliaryInfo.GetValueText(ie.OptionaluePositioningGANSSAuxiliaryInfo));
                IeUE_Positioning_GANSS_AuxiliaryInfo.FormatIE(ie.OptionaluePositioningGANSSAuxiliaryInfo, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_v860ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_v860ext ie)
        {
            return "GANSSGenericData_v860ext";
        }

    }
#pragma warning restore 1591
}
