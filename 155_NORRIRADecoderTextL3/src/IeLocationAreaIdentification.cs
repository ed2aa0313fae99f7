namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using Messages = NORRIRA.Decoder.Messages.L3;
    using Framework = NORRIRA.Decoder.Framework;
    using TableColumn = System.UInt32;
    using OctetType = System.Byte;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLocationAreaIdentification
    {
        //*** GENERATED CODE *************************************//
        //*** DO NOT EDIT BY HAND - EDIT TEMPLATE INSTEAD *********//
        
        public static void FormatIE(this Messages.IeLocationAreaIdentification ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            IePlmnIdentity.FormatIE(ie.plmn, formatData, context);
            formatData.AddField("Location Area Code (LAC)", string.Format("{0} (Hex 0x{1:X4})", ie.Lac, ie.Lac));
        }

        public static string GetValueText(this Messages.IeLocationAreaIdentification ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.IeLocationAreaIdentification ie)
        {
            return "Location Area Identification";
        }


        //*** END GENERATED CODE *********************************//
    }
}
