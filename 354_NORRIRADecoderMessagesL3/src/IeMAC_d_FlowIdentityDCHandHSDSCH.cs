namespace NORRIRA.Decoder.Messages.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	public class IeMAC_d_FlowIdentityDCHandHSDSCH 
	{		
		public IeTransportChannelIdentity dch_transport_ch_id
		{
			 get; internal set;
		}
		public IeMAC_d_FlowIdentity hsdsch_mac_d_flow_id
		{
			 get; internal set;
		}
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeTransportChannelIdentity _dch_transport_ch_id = new IeTransportChannelIdentity();
			_dch_transport_ch_id.Decode(frame, cursor, context);
			dch_transport_ch_id = _dch_transport_ch_id;
			IeMAC_d_FlowIdentity _hsdsch_mac_d_flow_id = new IeMAC_d_FlowIdentity();
			_hsdsch_mac_d_flow_id.Decode(frame, cursor, context);
			hsdsch_mac_d_flow_id = _hsdsch_mac_d_flow_id;
		}
	}
}
