namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using Messages = NORRIRA.Decoder.Messages.L3;
    using Framework = NORRIRA.Decoder.Framework;
    using TableColumn = System.UInt32;
    using OctetType = System.Byte;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDescriptiveGroupOrBroadcastCallReference
    {
        //*** GENERATED CODE *************************************//
        //*** DO NOT EDIT BY HAND - EDIT TEMPLATE INSTEAD *********//
        
        public static void FormatIE(this Messages.IeDescriptiveGroupOrBroadcastCallReference ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            IeDescriptiveGroupOrBroadcastCallReference_InfoPart.FormatIE(ie.info, formatData, context);
        }

        public static string GetValueText(this Messages.IeDescriptiveGroupOrBroadcastCallReference ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeDescriptiveGroupOrBroadcastCallReference ie)
        {
            return "Descriptive Group or Broadcast Call Reference";
        }


        //*** END GENERATED CODE *********************************//
    }
}
