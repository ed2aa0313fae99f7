namespace NORRIRA.Decoder.Text.Pctel
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIBlockType
    {
        /// <summary>
        /// For formatting scalar values
        /// </summary>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeIBlockType ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            string iEValue = string.Empty;
            
            {
                    iEValue = string.Format("{0}", NORRIRA.Decoder.Text.Pctel.Tables.IBlockTypeValueTable.Lookup(ie.Value));
            } ;
            formatData.AddField("Value", iEValue);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeIBlockType ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeIBlockType ie)
        {
            return "IBlock Type";
        }
    }
}
