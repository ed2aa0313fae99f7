using System;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.Qualcomm
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeQualcommLteMacLogSubpacket_MacRachConfiguration
{


    //!	Method that performs the formatting of the IE data.
    public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacRachConfiguration ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("PreambleInitPower", ie.PreambleInitPower); 
        
        formatData.AddField("PowerRampingSetup", ie.PowerRampingSetup); 
        
        formatData.AddField("RaIndex1", ie.RaIndex1); 
        
        formatData.AddField("RaIndex2", ie.RaIndex2); 
        
        formatData.AddField("PreambleTransMax", ie.PreambleTransMax); 
        
        formatData.AddField("ContentionResolutionTimer", ie.ContentionResolutionTimer); 
        
        formatData.AddField("MsgSizeGroupA", ie.MsgSizeGroupA); 
        
        formatData.AddField("GroupBPowerOffset", ie.GroupBPowerOffset); 
        
        formatData.AddField("PMax", ie.PMax); 
        
        formatData.AddField("DeltaPreambleMsg3", ie.DeltaPreambleMsg3); 
        
        formatData.AddField("PrachConfig", ie.PrachConfig); 
        
        formatData.AddField("CsZoneLength", ie.CsZoneLength); 
        
        formatData.AddField("LogRootSeqIndex", ie.LogRootSeqIndex); 
        
        formatData.AddField("PreambleFormat", ie.PreambleFormat); 
        
        formatData.AddField("HighSpeedFlag", ie.HighSpeedFlag); 
        
        formatData.AddField("MaxRexMsg3", ie.MaxRexMsg3); 
        
        formatData.AddField("RaRspWinSize", ie.RaRspWinSize); 


    }

    //!	Method that returns the value of the IE.
    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacRachConfiguration ie)
    {
        return String.Empty;
    }

    //!	Method that returns the name of the IE.
    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacRachConfiguration ie)
    {
        return "MacRachConfiguration";
    }
}
}
