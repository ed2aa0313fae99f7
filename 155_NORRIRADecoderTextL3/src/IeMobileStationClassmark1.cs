namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using Messages = NORRIRA.Decoder.Messages.L3;
    using Framework = NORRIRA.Decoder.Framework;
    using TableColumn = System.UInt32;
    using OctetType = System.Byte;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMobileStationClassmark1
    {
        //*** GENERATED CODE *************************************//
        //*** DO NOT EDIT BY HAND - EDIT TEMPLATE INSTEAD *********//
        
        public static void FormatIE(this Messages.IeMobileStationClassmark1 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Revision Level", string.Format("({0}) {1}", ie.RevisionLevel, Tables.RevisionLevel_10_5_1_5Table.Lookup(ie.RevisionLevel)));
            formatData.AddField("ES IND", string.Format("({0}) {1}", ie.ES_Ind, Tables.ES_IndTable.Lookup(ie.ES_Ind)));
            formatData.AddField("A5/1", string.Format("({0}) {1}", ie.A5_1, Tables.ClassmarkA5_1Table.Lookup(ie.A5_1)));
            formatData.AddField("RF Power Capability", string.Format("({0}) {1}", ie.RfPowerCapability, Tables.RfPowerCapabilityTable.Lookup(ie.RfPowerCapability)));
        }

        public static string GetValueText(this Messages.IeMobileStationClassmark1 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.IeMobileStationClassmark1 ie)
        {
            return "Mobile Station Classmark 1";
        }


        //*** END GENERATED CODE *********************************//
    }
}
