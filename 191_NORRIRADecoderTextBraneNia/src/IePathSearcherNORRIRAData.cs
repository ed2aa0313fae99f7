using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using Ie = NORRIRA.Decoder.Messages.BraneNia.IePathSearcherNORRIRADataItem;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Format message/IE methods (IePathSearcherNORRIRAData class)
    ///<summary>
    ///Methods to Format the contents of a structure IePathSearcherNORRIRAData.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePathSearcherNORRIRAData
    {
        public static void FormatIE(this Decoder.Messages.BraneNia.IePathSearcherNORRIRAData ie, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
        {
            // Handling common IEs on top of decoded message for the IePathSearcherNORRIRAData IE
            formatData.AddField("UARFCN", ie.UARFCN);
            formatData.AddField("PrimaryScramblingCode", ie.PrimaryScramblingCode);
            
            // Value added to include the path type value and their translation ...
            formatData.AddField("PathType", string.Format("{0} ({1})", ie.PathType, TvpPathTypeTable.Lookup(ie.PathType)));
            
            formatData.BeginIE("RSSI", IeTvpFloatLittleEndian_FixedPoint_Q8_7.GetValueText(ie.RSSI));
            // decode
            IeTvpFloatLittleEndian_FixedPoint_Q8_7.FormatIE(ie.RSSI,  formatData, context); 
            formatData.EndIE();
            formatData.BeginIE("RSCP", IeTvpFloatLittleEndian_FixedPoint_Q8_7.GetValueText(ie.RSCP));
            // decode
            IeTvpFloatLittleEndian_FixedPoint_Q8_7.FormatIE(ie.RSCP,  formatData, context); 
            formatData.EndIE();
            // Value added to include the TXdiversity type value and their translation ...
            formatData.AddField("TXdiversity", string.Format("{0} ({1})", ie.TXdiversity, TvpTXdiversityTypeTable.Lookup(ie.TXdiversity)));

            string seqFormatIeName = string.Empty;
            if (ie.PathInformation != null)
            {
                formatData.BeginArray("PathInformation", string.Empty);
                foreach (Ie seqIe in ie.PathInformation)
                {
                    formatData.BeginArrayItem(seqFormatIeName);
                    IePathSearcherNORRIRADataItem.FormatIE(seqIe, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

		public static string GetValueText(this Decoder.Messages.BraneNia.IePathSearcherNORRIRAData ie)
        {
			return string.Empty;
	    }
		
        public static string GetName(this Decoder.Messages.BraneNia.IePathSearcherNORRIRAData ie)
        {
            return "Data";
        }
    }
    #endregion
}
