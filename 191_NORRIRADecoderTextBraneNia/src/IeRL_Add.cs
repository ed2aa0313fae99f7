using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Format message/IE methods (IeRL_Add class)
    ///<summary>
    ///Methods to Format the contents of a structure IeRL_Add.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRL_Add
    {
        public static void FormatIE(this Decoder.Messages.BraneNia.IeRL_Add ie, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
        {
            // Handling common IEs on top of decoded message for the IeRL_Add IE
            formatData.AddField("BitField", ie.BitField);
            formatData.AddField("PrimaryScramblingCode", ie.PrimaryScramblingCode);
            formatData.AddField("PCPICH_UsageForChannelEst", string.Format("{0} ({1})", ie.PCPICH_UsageForChannelEst, NORRIRA.Decoder.Text.BraneNia.Tables.PCPICH_UsageForChannelEstTypeTable.Lookup(ie.PCPICH_UsageForChannelEst)));
            formatData.AddField("DPCH_FrameOffset", ie.DPCH_FrameOffset);
            formatData.AddField("SCPICH_ScramblingCode", ie.SCPICH_ScramblingCode);
            formatData.AddField("SCPICH_ChannelisationCode", ie.SCPICH_ChannelisationCode);
            formatData.AddField("NoOfCodes", ie.NoOfCodes);
            string seqFormatIeName = string.Empty;
            string seqItemAsString = string.Empty;
            if (ie.DL_DPDCH_ChCode_BitFieldList != null)
            {
                formatData.BeginArray("DL_DPDCH_ChCode_BitFieldList", string.Empty);
                foreach (ushort seqIe in ie.DL_DPDCH_ChCode_BitFieldList)
                {
                    seqFormatIeName = string.Format("[{0}]", seqIe);
                    formatData.BeginArrayItem(seqFormatIeName);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            seqItemAsString = string.Empty;
            if (ie.DL_DPDCH_ChCode_SecondaryScramblingCodeList!= null)
            {
                formatData.BeginArray("DL_DPDCH_ChCode_SecondaryScramblingCodeList", string.Empty);
                foreach (ushort seqIe in ie.DL_DPDCH_ChCode_SecondaryScramblingCodeList)
                {
                    seqItemAsString = string.Format("[{0}]", seqIe);
                    formatData.BeginArrayItem(seqItemAsString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if (ie.DL_DPDCH_ChCode_CodeNumberList != null)
            {
                formatData.BeginArray("DL_DPDCH_ChCode_CodeNumberList", string.Empty);
                foreach (ushort seqIe in ie.DL_DPDCH_ChCode_CodeNumberList)
                {
                    seqItemAsString = string.Format("[{0}]", seqIe);
                    formatData.BeginArrayItem(seqItemAsString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("TPC_CombinationIndex", ie.TPC_CombinationIndex);
            formatData.AddField("SSDT_CellIdentity", string.Format("{0} ({1})", ie.SSDT_CellIdentity, NORRIRA.Decoder.Text.BraneNia.Tables.SSDT_CellIdentityTypeTable.Lookup(ie.SSDT_CellIdentity)));
            formatData.AddField("ClosedLoopTimingAdjMode", string.Format("{0} ({1})", ie.ClosedLoopTimingAdjMode, NORRIRA.Decoder.Text.BraneNia.Tables.ClosedLoopTimingAdjModeTypeTable.Lookup(ie.ClosedLoopTimingAdjMode)));
        }

		public static string GetValueText(this Decoder.Messages.BraneNia.IeRL_Add ie)
        {
			return string.Empty;
	    }
		
        public static string GetName(this Decoder.Messages.BraneNia.IeRL_Add ie)
        {
            return "RL_Add";
        }
    }
    #endregion
}
