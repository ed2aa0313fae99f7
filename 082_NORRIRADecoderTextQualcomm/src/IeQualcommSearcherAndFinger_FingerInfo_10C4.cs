namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.Text;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;


    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommSearcherAndFinger_FingerInfo_10C4
    {
		public static void FormatIE (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommSearcherAndFinger_FingerInfo_10C4 ie, FormatData formatData, TextDecoderContext context)
		{
			{
				if (ie.ChannelAssignmentMask != 0)
				{
					formatData.BeginBitmaskTable(ie.ChannelAssignmentMask, "Channel Assignment Mask", string.Empty);
					for (int i=7; i>=0; i--)
					{
						formatData.AddComment(BitMaskTables.FingerChannelAssignmentMaskBitMaskTable.Lookup (i, ie.ChannelAssignmentMask));
					}
					formatData.EndBitmaskTable();
				}
				else
				{
					formatData.BeginBitmaskTable(ie.ChannelAssignmentMask, "Channel Assignment Mask", BitMaskTables.FingerChannelAssignmentMaskBitMaskTable.Lookup (0, ie.ChannelAssignmentMask));
					formatData.EndBitmaskTable();
				}
			}
			{
				formatData.AddField("Pilot Rec Type", string.Format("{0} ({1})", ie.PilotRecType, Tables.Q_PilotRecTypeTable.Lookup (ie.PilotRecType)));
			}
			{
				formatData.AddField("Finger Pilot", ie.FingerPilot);
			}
			{
				formatData.AddField("Finger Sector", ie.FingerSector);
			}
			{
				formatData.BeginIE(IeQualcommFingerEnergy.GetName (ie.FingerRssi), IeQualcommFingerEnergy.GetValueText (ie.FingerRssi));
				IeQualcommFingerEnergy.FormatIE(ie.FingerRssi, formatData, context);
				formatData.EndIE();
			}
			{
				formatData.AddField("Finger Status", string.Format("{0}, {1}", Tables.FingerStatus_AssignedTable.Lookup (ie.assigned), Tables.FingerStatus_LockedTable.Lookup (ie.combiner_locked)));
			}
			{
				formatData.AddField("Finger Position", string.Format("{0} (1/8 chip resolution): ({1} chips)", ie.FingerPosition, ie.FingerPosition/8.0));
			}
			if (ie.OptionalpilotRecordInfo != null)
			{
				formatData.BeginIE(IeQualcommSearcherAndFinger_PilotRecordInfo.GetName (ie.OptionalpilotRecordInfo), IeQualcommSearcherAndFinger_PilotRecordInfo.GetValueText (ie.OptionalpilotRecordInfo));
				IeQualcommSearcherAndFinger_PilotRecordInfo.FormatIE(ie.OptionalpilotRecordInfo, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommSearcherAndFinger_FingerInfo_10C4 ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommSearcherAndFinger_FingerInfo_10C4 ie)
		{
			return "Searcher And Finger Finger Info";
		}
	}
}
