namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using Messages = NORRIRA.Decoder.Messages.L3;
    using Framework = NORRIRA.Decoder.Framework;
    using TableColumn = System.UInt32;
    using OctetType = System.Byte;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioPriority
    {
        //*** GENERATED CODE *************************************//
        //*** DO NOT EDIT BY HAND - EDIT TEMPLATE INSTEAD *********//
        
        public static void FormatIE(this Messages.IeRadioPriority ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Radio Priority Level Value", string.Format("({0}) {1}", ie.RadioPriorityLevelValue, Tables.RadioPriorityLevelValueTable.Lookup(ie.RadioPriorityLevelValue)));
        }

        public static string GetValueText(this Messages.IeRadioPriority ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.IeRadioPriority ie)
        {
            return "Radio Priority";
        }


        //*** END GENERATED CODE *********************************//
    }
}
