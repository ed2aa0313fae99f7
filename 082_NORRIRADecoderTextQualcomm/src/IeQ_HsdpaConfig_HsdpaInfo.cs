namespace NORRIRA.Decoder.Text.Qualcomm
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.DataModel;
	using System;
	using System.CodeDom.Compiler;
	using System.Linq;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQ_HsdpaConfig_HsdpaInfo
	{
		public static void FormatIE(this Messages.Qualcomm.IeQ_HsdpaConfig_HsdpaInfo ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("SCCH_Part1_scrambler", string.Format("0x{0:X2} 0x{1:X2}", ie.SCCH_Part1_scrambler_hi, ie.SCCH_Part1_scrambler_lo));
			formatData.AddField("HARQ_valid_Id", string.Format("({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7})", Tables.Q_HsdpaConfig_HarqValidTable.Lookup(ie.HARQ_valid_Id0), Tables.Q_HsdpaConfig_HarqValidTable.Lookup(ie.HARQ_valid_Id1), Tables.Q_HsdpaConfig_HarqValidTable.Lookup(ie.HARQ_valid_Id2), Tables.Q_HsdpaConfig_HarqValidTable.Lookup(ie.HARQ_valid_Id3), Tables.Q_HsdpaConfig_HarqValidTable.Lookup(ie.HARQ_valid_Id4), Tables.Q_HsdpaConfig_HarqValidTable.Lookup(ie.HARQ_valid_Id5), Tables.Q_HsdpaConfig_HarqValidTable.Lookup(ie.HARQ_valid_Id6), Tables.Q_HsdpaConfig_HarqValidTable.Lookup(ie.HARQ_valid_Id7)));
			formatData.AddField("AckNackTransmit", ie.AckNackTransmit);
			formatData.AddField("SCCH_Enable", string.Format("({0}, {1}, {2}, {3})", Tables.Q_HsdpaConfig_ScchEnabledTable.Lookup(ie.SCCH_Enable_0), Tables.Q_HsdpaConfig_ScchEnabledTable.Lookup(ie.SCCH_Enable_1), Tables.Q_HsdpaConfig_ScchEnabledTable.Lookup(ie.SCCH_Enable_2), Tables.Q_HsdpaConfig_ScchEnabledTable.Lookup(ie.SCCH_Enable_3)));
			formatData.AddField("HRNTI", string.Format("0x{0:X4} ({0})", ie.HRNTI));
			if (ie.OptionalSCCH0 != null)
			{
				formatData.AddField("SCCH_OVSF_code0", ie.OptionalSCCH0.SCCH_OVSF_code0);
			}
			if (ie.OptionalSCCH1 != null)
			{
				formatData.AddField("SCCH_OVSF_code1", ie.OptionalSCCH1.SCCH_OVSF_code1);
			}
			if (ie.OptionalSCCH2 != null)
			{
				formatData.AddField("SCCH_OVSF_code2", ie.OptionalSCCH2.SCCH_OVSF_code2);
			}
			if (ie.OptionalSCCH3 != null)
			{
				formatData.AddField("SCCH_OVSF_code3", ie.OptionalSCCH3.SCCH_OVSF_code3);
			}
			if (ie.OptionalHARQ0 != null)
			{
				formatData.AddField("Id0", ie.OptionalHARQ0.VirtualIrBufferAddr_HARQ_id0);
			}
			if (ie.OptionalHARQ1 != null)
			{
				formatData.AddField("Id1", ie.OptionalHARQ1.VirtualIrBufferAddr_HARQ_id1);
			}
			if (ie.OptionalHARQ2 != null)
			{
				formatData.AddField("Id2", ie.OptionalHARQ2.VirtualIrBufferAddr_HARQ_id2);
			}
			if (ie.OptionalHARQ3 != null)
			{
				formatData.AddField("Id3", ie.OptionalHARQ3.VirtualIrBufferAddr_HARQ_id3);
			}
			if (ie.OptionalHARQ4 != null)
			{
				formatData.AddField("Id4", ie.OptionalHARQ4.VirtualIrBufferAddr_HARQ_id4);
			}
			if (ie.OptionalHARQ5 != null)
			{
				formatData.AddField("Id5", ie.OptionalHARQ5.VirtualIrBufferAddr_HARQ_id5);
			}
			if (ie.OptionalHARQ6 != null)
			{
				formatData.AddField("Id6", ie.OptionalHARQ6.VirtualIrBufferAddr_HARQ_id6);
			}
			if (ie.OptionalHARQ7 != null)
			{
				formatData.AddField("Id7", ie.OptionalHARQ7.VirtualIrBufferAddr_HARQ_id7);
			}
		}
		
		public static string GetValueText(this Messages.Qualcomm.IeQ_HsdpaConfig_HsdpaInfo ie)
		{
			return String.Empty;
		}
		
		public static string GetName(this Messages.Qualcomm.IeQ_HsdpaConfig_HsdpaInfo ie)
		{
			return "HsdpaInfo";
		}

		#region Additional operations
		#endregion

	}
}
