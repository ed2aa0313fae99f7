namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using Messages = NORRIRA.Decoder.Messages.L3;
    using Framework = NORRIRA.Decoder.Framework;
    using TableColumn = System.UInt32;
    using OctetType = System.Byte;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMobileStationClassmark2
    {
        //*** GENERATED CODE *************************************//
        //*** DO NOT EDIT BY HAND - EDIT TEMPLATE INSTEAD *********//
        
        public static void FormatIE(this Messages.IeMobileStationClassmark2 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Revision Level", string.Format("({0}) {1}", ie.RevisionLevel, Tables.RevisionLevel_10_5_1_6Table.Lookup(ie.RevisionLevel)));
            formatData.AddField("ES IND", string.Format("({0}) {1}", ie.ES_Ind, Tables.ES_IndTable.Lookup(ie.ES_Ind)));
            formatData.AddField("A5/1", string.Format("({0}) {1}", ie.A5_1, Tables.ClassmarkA5_1Table.Lookup(ie.A5_1)));
            formatData.AddField("RF Power Capability", string.Format("({0}) {1}", ie.RfPowerCapability, Tables.RfPowerCapabilityTable.Lookup(ie.RfPowerCapability)));
            formatData.AddField("PS Capability (pseudo-synchronization capability)", string.Format("({0}) {1}", ie.PS_Capability, Tables.PS_CapabilityTable.Lookup(ie.PS_Capability)));
            formatData.AddField("SS Screening Indicator (defined in TS 24.080)", ie.SS_ScreeningIndicator);
            formatData.AddField("SM Capability (MT SMS pt to pt capability)", string.Format("({0}) {1}", ie.SmCapability, Tables.SmCapabilityTable.Lookup(ie.SmCapability)));
            formatData.AddField("VBS Notification Reception", string.Format("({0}) {1}", ie.VBS, Tables.VBSTable.Lookup(ie.VBS)));
            formatData.AddField("VGCS Notification Reception", string.Format("({0}) {1}", ie.VGCS, Tables.VGCSTable.Lookup(ie.VGCS)));
            formatData.AddField("FC Frequency Capability", string.Format("({0}) {1}", ie.FC, Tables.FrequencyCapabilityTable.Lookup(ie.FC)));
            formatData.AddField("CM3", string.Format("({0}) {1}", ie.CM3, Tables.CM3Table.Lookup(ie.CM3)));
            formatData.AddField("LCS VA Capability", string.Format("({0}) {1}", ie.LCS_VA_Capability, Tables.LCS_VA_CapabilityTable.Lookup(ie.LCS_VA_Capability)));
            formatData.AddField("UCS2", string.Format("({0}) {1}", ie.UCS2, Tables.UCS2Table.Lookup(ie.UCS2)));
            formatData.AddField("SoLSA", string.Format("({0}) {1}", ie.SoLSA, Tables.SoLSATable.Lookup(ie.SoLSA)));
            formatData.AddField("CMSP: CM Service Prompt", string.Format("({0}) {1}", ie.CMSP, Tables.CMSPTable.Lookup(ie.CMSP)));
            formatData.AddField("A5/3", string.Format("({0}) {1}", ie.A5_3, Tables.A5_3Table.Lookup(ie.A5_3)));
            formatData.AddField("A5/2", string.Format("({0}) {1}", ie.A5_2, Tables.A5_2Table.Lookup(ie.A5_2)));
        }

        public static string GetValueText(this Messages.IeMobileStationClassmark2 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.IeMobileStationClassmark2 ie)
        {
            return "Mobile Station Classmark 2";
        }


        //*** END GENERATED CODE *********************************//
    }
}
