namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using Messages = NORRIRA.Decoder.Messages.L3;
    using Framework = NORRIRA.Decoder.Framework;
    using TableColumn = System.UInt32;
    using OctetType = System.Byte;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMobileStationClassmark3
    {
        //*** GENERATED CODE *************************************//
        //*** DO NOT EDIT BY HAND - EDIT TEMPLATE INSTEAD *********//
        
        public static void FormatIE(this Messages.IeMobileStationClassmark3 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            IeMobileStationClassmark3_ValuePartContainer.FormatIE(ie.container, formatData, context);
        }

        public static string GetValueText(this Messages.IeMobileStationClassmark3 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.IeMobileStationClassmark3 ie)
        {
            return "Mobile Station Classmark 3";
        }


        //*** END GENERATED CODE *********************************//
    }
}
