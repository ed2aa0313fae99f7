namespace NORRIRA.Decoder.Text.Data
{
	using System.CodeDom.Compiler;
	using System;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Data;
	using NORRIRA.Decoder.Text.Data.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMmsMMSC
	{
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeMmsMMSC ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(ITM.IeMmsMMSC, IeAsciiString_8bit.GetValueText(ie.mmsMMSC));
            IeAsciiString_8bit.FormatIE(ie.mmsMMSC, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeMmsMMSC ie)
		{
			return string.Empty;
		}

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeMmsMMSC ie)
        { return ITM.IeMmsMMSC; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeVideoTelephonyVtqiScore
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeVideoTelephonyVtqiScore ie, FormatData formatData, TextDecoderContext context)
		{
                    formatData.AddField(
						ITM.IeVideoTelephonyVtqiScore,
						string.Format(
							ITM.IeVtqiFloat, 
							ie.VideoTelephonyVtqiScore/1000, 
							Math.Abs((long)ie.VideoTelephonyVtqiScore%1000)/10), 
						new object[0]);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeVideoTelephonyVtqiScore ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeVideoTelephonyVtqiScore ie) 
        {
            return ITM.IeVideoTelephonyVtqiScoreName; 
        }
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRasFramesReceived
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRasFramesReceived ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IeRasFramesReceived, ie.RasFramesReceived);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeRasFramesReceived ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeRasFramesReceived ie)
        { return ITM.IeRasFramesReceived; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRasAction
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRasAction ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IeRasAction,
				string.Format(ITM.IeStreamingFailureFormatString, ie.RasAction, RasActionTable.Lookup(ie.RasAction)), new object[0]);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeRasAction ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeRasAction ie) { return ""; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketLoss
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IePacketLoss ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IePacketLoss, string.Format(ITM.IePacketLossFormatString, ie.PacketLoss), new object[0]);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IePacketLoss ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IePacketLoss ie)
        { return ITM.IePacketLoss; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDataConnectionType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeDataConnectionType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.Iedataconnectiontype,
				string.Format(ITM.IeStreamingFailureFormatString, ie.dataConnectionType, dataConnectionTableTable.Lookup(ie.dataConnectionType)), new object[0]);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeDataConnectionType ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeDataConnectionType ie)
        { return ITM.IeDataConnectionType; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUdpPacketLossReceived
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeUdpPacketLossReceived ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IePacketLoss, string.Format(ITM.IePacketLossFormatString, ie.UdpPacketLossReceived), new object[0]);
        }

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeUdpPacketLossReceived ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeUdpPacketLossReceived ie)
        { return ITM.IePacketLoss; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRasCompressionRatioOut
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRasCompressionRatioOut ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IeRasCompressionRatioOut, ie.RasCompressionRatioOut);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeRasCompressionRatioOut ie) { return string.Empty; }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeRasCompressionRatioOut ie)
        { return ITM.IeRasCompressionRatioOut; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMmsApn
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeMmsApn ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(ITM.IeMmsApn, IeAsciiString_8bit.GetValueText(ie.mmsApn));
            IeAsciiString_8bit.FormatIE(ie.mmsApn, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeMmsApn ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeMmsApn ie)
        { return ITM.IeMmsApn; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNdisAction
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeNdisAction ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IeNdisAction,
				string.Format(ITM.IeStreamingFailureFormatString, ie.NdisAction, NdisActionTable.Lookup(ie.NdisAction)), new object[0]);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeNdisAction ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeNdisAction ie) { return ""; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAppMeanThroughputUl
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeAppMeanThroughputUl ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IeAppMeanThroughputUl, string.Format(ITM.IeFloatValue, ie.AppMeanThroughputUl/1000, Math.Abs((long)ie.AppMeanThroughputUl%1000)/10), new object[0]);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeAppMeanThroughputUl ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeAppMeanThroughputUl ie)
        { return ITM.IeAppMeanThroughputUl; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAudioCodecVersion
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeAudioCodecVersion ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IeAudioCodecVersion, ie.AudioCodecVersion);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeAudioCodecVersion ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeAudioCodecVersion ie)
        { return ITM.IeAudioCodecVersion; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePingFailCount
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IePingFailCount ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IePingFailCount, ie.PingFailCount);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IePingFailCount ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IePingFailCount ie)
        { return ITM.IePingFailCount; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBitRate
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBitRate ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IeBitRate, string.Format(ITM.IeBitRateValueFormatter, ie.BitRate), new object[0]);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBitRate ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBitRate ie)
        { return ITM.IeBitRate; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeStreamingFailure
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeStreamingFailure ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IeStreamingFailure, string.Format(ITM.IeStreamingFailureFormatString, ie.StreamingFailure, StreamingFailureTable.Lookup(ie.StreamingFailure)), new object[0]);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeStreamingFailure ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeStreamingFailure ie)
        { return ITM.IeStreamingFailure; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLocationCategory
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeLocationCategory ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(ITM.IeLocationCategory, IeAsciiString_8bit.GetValueText(ie.locationCategoryText));
            IeAsciiString_8bit.FormatIE(ie.locationCategoryText, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeLocationCategory ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeLocationCategory ie)
        { return ITM.IeLocationCategory; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMmsGatewayAdress
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeMmsGatewayAdress ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(ITM.IeMmsGatewayAdress, IeAsciiString_8bit.GetValueText(ie.mmsGatewayAdress));
            IeAsciiString_8bit.FormatIE(ie.mmsGatewayAdress, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeMmsGatewayAdress ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeMmsGatewayAdress ie)
        { 
            return ITM.IeMmsGatewayAdress; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSessionDurationInMs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeSessionDurationInMs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IeSessionDuration, string.Format(ITM.IeSessionDurationFormat, ie.SessionDuration/1000, ie.SessionDuration%1000), new object[0]);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeSessionDurationInMs ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeSessionDurationInMs ie)
        { return ITM.IeSessionDurationInMs; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAppMaxThroughputUl
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeAppMaxThroughputUl ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IeAppMaxThroughputUl, string.Format(ITM.IeFloatValue, ie.AppMaxThroughputUl/1000, Math.Abs((long)ie.AppMaxThroughputUl%1000)/10), new object[0]);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeAppMaxThroughputUl ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeAppMaxThroughputUl ie)
        { return ITM.IeAppMaxThroughputUl; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRasCrcErrors
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRasCrcErrors ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IeRasCrcErrors, ie.RasCrcErrors);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeRasCrcErrors ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeRasCrcErrors ie)
        { return ITM.IeRasCrcErrors; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCurrentThroughputMeasurementTime
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeCurrentThroughputMeasurementTime ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IeCurrentThroughputMeasurementTime, ie.CurrentThroughputMeasurementTime);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeCurrentThroughputMeasurementTime ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeCurrentThroughputMeasurementTime ie)
        { return ITM.IeCurrentThroughputMeasurementTime; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWapImageCount
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeWapImageCount ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeWapImageCount ie) 
        {
            string retVal = string.Empty;
            retVal = string.Format(ITM.IeInt, ie.WapImageCount);
            return retVal;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeWapImageCount ie)
        { return ITM.IeWapImageCount; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRasBufferOverrunErrors
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRasBufferOverrunErrors ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IeRasBufferOverrunErrors, ie.RasBufferOverrunErrors);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeRasBufferOverrunErrors ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeRasBufferOverrunErrors ie)
        { return ITM.IeRasBufferOverrunErrors; }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeVsqiMeanScore
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeVsqiMeanScore ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(ITM.IeVsqiMeanScore, string.Format(ITM.IeVtqiFloat, ie.VsqiMeanScore/1000, Math.Abs((long)ie.VsqiMeanScore%1000)/10), new object[0]);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeVsqiMeanScore ie) { return string.Empty; }
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeVsqiMeanScore ie)
        { return ITM.IeVsqiMeanScore; }
    }
}
