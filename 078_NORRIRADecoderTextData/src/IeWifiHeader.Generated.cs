namespace NORRIRA.Decoder.Text.Data
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Data;
	using DM = NORRIRA.DataModel;

	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]

	public static class IeWifiHeader
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.Data.IeWifiHeader ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Flags", ie.Flags);
			formatData.AddField("FrameControlSubType", ie.FrameControlSubType);
			formatData.AddField("FrameControlType", ie.FrameControlType);
			formatData.AddField("FrameControlVersion", ie.FrameControlVersion);
			formatData.AddField("FrameControlOrder", ie.FrameControlOrder);
			formatData.AddField("FrameControlProtectedFrame", ie.FrameControlProtectedFrame);
			formatData.AddField("FrameControlMoreData", ie.FrameControlMoreData);
			formatData.AddField("FrameControlPowerMgt", ie.FrameControlPowerMgt);
			formatData.AddField("FrameControlRetry", ie.FrameControlRetry);
			formatData.AddField("FrameControlMoreFrag", ie.FrameControlMoreFrag);
			formatData.AddField("FrameControlFromDS", ie.FrameControlFromDS);
			formatData.AddField("FrameControlToDS", ie.FrameControlToDS);
			formatData.AddField("Duration", ie.Duration);
			formatData.BeginIE("Address1", ((NORRIRA.Decoder.Messages.Data.IeMacAddress)ie.Address1).GetValueText());

			IeMacAddress.FormatIE(ie.Address1, formatData, context);

			formatData.EndIE();
			formatData.BeginIE("Address2", ((NORRIRA.Decoder.Messages.Data.IeMacAddress)ie.Address2).GetValueText());

			IeMacAddress.FormatIE(ie.Address2, formatData, context);

			formatData.EndIE();
			formatData.BeginIE("Address3", ((NORRIRA.Decoder.Messages.Data.IeMacAddress)ie.Address3).GetValueText());

			IeMacAddress.FormatIE(ie.Address3, formatData, context);

			formatData.EndIE();
			if (ie.OptionalAddress4 != null)
			{
				formatData.BeginIE("OptionalAddress4", ((NORRIRA.Decoder.Messages.Data.IeMacAddress)ie.OptionalAddress4).GetValueText());

				IeMacAddress.FormatIE(ie.OptionalAddress4, formatData, context);

				formatData.EndIE();
			}
			formatData.AddField("SequenceControl", ie.SequenceControl);

			var optionalQoSControl = ie.OptionalQoSControl;
			if(optionalQoSControl.HasValue)
			{
				formatData.AddField("OptionalQoSControl", ie.OptionalQoSControl.Value);
			}

			formatData.AddField("LLC", ie.LLC);
			formatData.AddField("OrganizationCode", ie.OrganizationCode);
			formatData.AddField("EthType", string.Format("{0} ({1})", ie.EthType, Tables.PCM_ETHERNET_TYPETable.Lookup(ie.EthType)));
		}

		public static string GetValueText( this NORRIRA.Decoder.Messages.Data.IeWifiHeader ie)
		{
			return "";
		}

		public static string GetName( this NORRIRA.Decoder.Messages.Data.IeWifiHeader ie)
		{
			return "IEIeWifiHeader_Name";
		}
	}
}
