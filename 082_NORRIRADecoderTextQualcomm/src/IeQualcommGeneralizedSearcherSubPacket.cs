namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.Text;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;


    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcherSubPacket
    {
		public static void FormatIE (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedSearcherSubPacket ie, FormatData formatData, TextDecoderContext context)
		{
			{
				formatData.AddField("Sub-Packet ID", string.Format("{0} ({1})", ie.SubPacketID, Tables.GeneralizedSearcher_SubPacketIdTable.Lookup(ie.SubPacketID)));
			}
			{
				formatData.AddField("Sub-Packet Version", ie.SubPacketVersion);
			}
			{
				formatData.AddField("Sub-Packet Size", ie.SubPacketSize);
			}
			if (ie.OptionalSearcherStatus != null)
			{
				formatData.BeginIE(IeQualcommGeneralizedSearcher_SearcherStatus.GetName (ie.OptionalSearcherStatus), IeQualcommGeneralizedSearcher_SearcherStatus.GetValueText (ie.OptionalSearcherStatus));
				IeQualcommGeneralizedSearcher_SearcherStatus.FormatIE(ie.OptionalSearcherStatus, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalRF != null)
			{
				formatData.BeginIE(IeQualcommGeneralizedSearcher_RF.GetName (ie.OptionalRF), IeQualcommGeneralizedSearcher_RF.GetValueText (ie.OptionalRF));
				IeQualcommGeneralizedSearcher_RF.FormatIE(ie.OptionalRF, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalActiveInfo != null)
			{
				formatData.BeginIE(IeQualcommGeneralizedSearcher_ActiveInfo.GetName (ie.OptionalActiveInfo), IeQualcommGeneralizedSearcher_ActiveInfo.GetValueText (ie.OptionalActiveInfo));
				IeQualcommGeneralizedSearcher_ActiveInfo.FormatIE(ie.OptionalActiveInfo, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalFingerInfo != null)
			{
				formatData.BeginIE(IeQualcommGeneralizedSearcher_FingerInfo.GetName (ie.OptionalFingerInfo), IeQualcommGeneralizedSearcher_FingerInfo.GetValueText (ie.OptionalFingerInfo));
				IeQualcommGeneralizedSearcher_FingerInfo.FormatIE(ie.OptionalFingerInfo, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalFilteredPilotSymbol != null)
			{
				formatData.BeginIE(IeQualcommGeneralizedSearcher_FilteredPilotSymbol.GetName (ie.OptionalFilteredPilotSymbol), IeQualcommGeneralizedSearcher_FilteredPilotSymbol.GetValueText (ie.OptionalFilteredPilotSymbol));
				IeQualcommGeneralizedSearcher_FilteredPilotSymbol.FormatIE(ie.OptionalFilteredPilotSymbol, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalSearcher1 != null)
			{
				formatData.BeginIE(IeQualcommGeneralizedSearcher_Searcher1.GetName (ie.OptionalSearcher1), IeQualcommGeneralizedSearcher_Searcher1.GetValueText (ie.OptionalSearcher1));
				IeQualcommGeneralizedSearcher_Searcher1.FormatIE(ie.OptionalSearcher1, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalSearcher4 != null)
			{
				formatData.BeginIE(IeQualcommGeneralizedSearcher_Searcher4.GetName (ie.OptionalSearcher4), IeQualcommGeneralizedSearcher_Searcher4.GetValueText (ie.OptionalSearcher4));
				IeQualcommGeneralizedSearcher_Searcher4.FormatIE(ie.OptionalSearcher4, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalSleepStatistics != null)
			{
				formatData.BeginIE(IeQualcommGeneralizedSearcher_SleepStatistics.GetName (ie.OptionalSleepStatistics), IeQualcommGeneralizedSearcher_SleepStatistics.GetValueText (ie.OptionalSleepStatistics));
				IeQualcommGeneralizedSearcher_SleepStatistics.FormatIE(ie.OptionalSleepStatistics, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalQpch != null)
			{
				formatData.BeginIE(IeQualcommGeneralizedSearcher_QPCH.GetName (ie.OptionalQpch), IeQualcommGeneralizedSearcher_QPCH.GetValueText (ie.OptionalQpch));
				IeQualcommGeneralizedSearcher_QPCH.FormatIE(ie.OptionalQpch, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalAfc != null)
			{
				formatData.BeginIE(IeQualcommGeneralizedSearcher_AFC.GetName (ie.OptionalAfc), IeQualcommGeneralizedSearcher_AFC.GetValueText (ie.OptionalAfc));
				IeQualcommGeneralizedSearcher_AFC.FormatIE(ie.OptionalAfc, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalTrafficDemodStatus != null)
			{
				formatData.BeginIE(IeQualcommGeneralizedSearcher_TrafficDemodStatus.GetName (ie.OptionalTrafficDemodStatus), IeQualcommGeneralizedSearcher_TrafficDemodStatus.GetValueText (ie.OptionalTrafficDemodStatus));
				IeQualcommGeneralizedSearcher_TrafficDemodStatus.FormatIE(ie.OptionalTrafficDemodStatus, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalChannelEstimator != null)
			{
				formatData.BeginIE(IeQualcommGeneralizedSearcher_ChannelEstimator.GetName (ie.OptionalChannelEstimator), IeQualcommGeneralizedSearcher_ChannelEstimator.GetValueText (ie.OptionalChannelEstimator));
				IeQualcommGeneralizedSearcher_ChannelEstimator.FormatIE(ie.OptionalChannelEstimator, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalAcquisitionInfo != null)
			{
				formatData.BeginIE(IeQualcommGeneralizedSearcher_AcquisitionInfo.GetName (ie.OptionalAcquisitionInfo), IeQualcommGeneralizedSearcher_AcquisitionInfo.GetValueText (ie.OptionalAcquisitionInfo));
				IeQualcommGeneralizedSearcher_AcquisitionInfo.FormatIE(ie.OptionalAcquisitionInfo, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalTcCallStatistics != null)
			{
				formatData.BeginIE(IeQualcommGeneralizedSearcher_TcCallStatistics.GetName (ie.OptionalTcCallStatistics), IeQualcommGeneralizedSearcher_TcCallStatistics.GetValueText (ie.OptionalTcCallStatistics));
				IeQualcommGeneralizedSearcher_TcCallStatistics.FormatIE(ie.OptionalTcCallStatistics, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalIdleDemodStatistics != null)
			{
				formatData.BeginIE(IeQualcommGeneralizedSearcher_IdleDemodStatistics.GetName (ie.OptionalIdleDemodStatistics), IeQualcommGeneralizedSearcher_IdleDemodStatistics.GetValueText (ie.OptionalIdleDemodStatistics));
				IeQualcommGeneralizedSearcher_IdleDemodStatistics.FormatIE(ie.OptionalIdleDemodStatistics, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedSearcherSubPacket ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedSearcherSubPacket ie)
		{
			return "Generalized Searcher Sub-Packet";
		}
	}
}
