using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeMBSFN_TDM_Info
{


    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBSFN_TDM_Info ie, FormatData formatData, TextDecoderContext context)
    {


            //-----------------------------------
        // Field: shortTransmissionID
        // Type: SEQUENCE
            //-----------------------------------

        formatData.BeginIE("shortTransmissionID", IeMBMS_ShortTransmissionID.GetValueText(ie.shortTransmissionID));
        IeMBMS_ShortTransmissionID.FormatIE(ie.shortTransmissionID, formatData, context);
        formatData.EndIE();
        //-----------------------------------

        //-----------------------------------
        // Field: tDMPeriod
        // Type: INTEGER
        //-----------------------------------
        formatData.AddField("tDMPeriod", ie.tDMPeriod);

        //-----------------------------------
        // Field: tDMOffset
        // Type: INTEGER
        //-----------------------------------
        formatData.AddField("tDMOffset", ie.tDMOffset);

        //-----------------------------------
        // Field: tDMLength
        // Type: INTEGER
        //-----------------------------------
        formatData.AddField("tDMLength", ie.tDMLength);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBSFN_TDM_Info ie)
    {                     
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBSFN_TDM_Info ie)
    {
        return "MBSFN_TDM_Info";
    }
}
}
