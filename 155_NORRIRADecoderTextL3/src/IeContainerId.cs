namespace NORRIRA.Decoder.Text.L3
{
    using System;

    
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeContainerId
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeContainerId ie, FormatData formatData, TextDecoderContext context)
        {
            // ContainerId
            {
                System.String fieldString = string.Empty;
      
                if (context.Direction == NORRIRA.DataModel.MessageDirection.Downlink)
                {
                    fieldString = System.String.Format("{0} (Hex 0x{1:X4})", ContainerId_NwToMsTable.Lookup(ie.ID), ie.ID);
                }
                else
                {
                    fieldString = System.String.Format("{0} (Hex 0x{1:X4})", ContainerId_MsToNwTable.Lookup(ie.ID), ie.ID);
                }
      
                formatData.AddField("Container ID", fieldString);
            }
      
            // Contents
            {
                formatData.BeginIE("Contents", NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Data));
                NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Data, formatData, context);
                formatData.EndIE();
            }
        }
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeContainerId ie)
        {
            return System.String.Empty;
        }

        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeContainerId ie)
        {
            return "ContainerId";
        }
    }
}
