#pragma warning disable 109, 114, 219, 429, 168, 162
namespace NORRIRA.Decoder.Messages.L3{
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
    
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePLCCH_Info
	{
		public byte plcchSequenceNumber { get; internal set; }
		public IeTimeslotNumber_LCR_r4 timeslotNumber { get; internal set; }
		public DL_TS_ChannelisationCode channelisationCode { get; internal set; }
		public IeTPC_CommandTargetRate tpcCommandTargetRate { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			byte plcchSequenceNumber_ = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)+1);
			plcchSequenceNumber = plcchSequenceNumber_;
			
			IeTimeslotNumber_LCR_r4 timeslotNumber_ = new IeTimeslotNumber_LCR_r4(); timeslotNumber_.Decode(frame, cursor, context);
			timeslotNumber = timeslotNumber_;
			int channelCode = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			DL_TS_ChannelisationCode channelisationCode_ = (DL_TS_ChannelisationCode)channelCode;
			channelisationCode = channelisationCode_;
			
			IeTPC_CommandTargetRate tpcCommandTargetRate_ = new IeTPC_CommandTargetRate(); tpcCommandTargetRate_.Decode(frame, cursor, context);
			tpcCommandTargetRate = tpcCommandTargetRate_;
		}
	}
}
