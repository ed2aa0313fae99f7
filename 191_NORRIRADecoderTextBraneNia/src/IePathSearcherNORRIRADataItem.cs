using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Format message/IE methods (IePathSearcherNORRIRADataItem class)
    ///<summary>
    ///Methods to Format the contents of a structure IePathSearcherNORRIRADataItem.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePathSearcherNORRIRADataItem
    {
        public static void FormatIE(this Decoder.Messages.BraneNia.IePathSearcherNORRIRADataItem ie, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
        {
            // Handling common IEs on top of decoded message for the Item IE
            formatData.AddField("SlotOffset", ie.SlotOffset);
            formatData.AddField("Q_ChipOffset", ie.Q_ChipOffset);
            
            
            formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeTvpFloatLittleEndian_FixedPoint_Q8_7.GetName(ie.RSCP), NORRIRA.Decoder.Text.BraneNia.IeTvpFloatLittleEndian_FixedPoint_Q8_7.GetValueText(ie.RSCP));
            // decode
            NORRIRA.Decoder.Text.BraneNia.IeTvpFloatLittleEndian_FixedPoint_Q8_7.FormatIE(ie.RSCP,  formatData, context); 
            formatData.EndIE();

        }

		public static string GetValueText(this Decoder.Messages.BraneNia.IePathSearcherNORRIRADataItem ie)
        {
			return string.Empty;
	    }
		
        public static string GetName(this Decoder.Messages.BraneNia.IePathSearcherNORRIRADataItem ie)
        {
            return "Item";
        }
    }
    #endregion
}
