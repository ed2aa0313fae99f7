using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDL_DPCH_InfoPerRL_PostFDD
	{
		#region Payload

		public PCPICH_UsageForChannelEst pCPICH_UsageForChannelEst { get; internal set; }
		public IeDL_ChannelisationCode dl_ChannelisationCode { get; internal set; }
		public IeTPC_CombinationIndex tpc_CombinationIndex { get; internal set; }

		#endregion

		#region Public Members

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var pCPICH_UsageForChannelEst = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.pCPICH_UsageForChannelEst = (PCPICH_UsageForChannelEst) pCPICH_UsageForChannelEst;

			var dl_ChannelisationCode = new IeDL_ChannelisationCode();
			dl_ChannelisationCode.Decode(frame, cursor, context);
			this.dl_ChannelisationCode = dl_ChannelisationCode;

			var tpc_CombinationIndex = new IeTPC_CombinationIndex();
			tpc_CombinationIndex.Decode(frame, cursor, context);
			this.tpc_CombinationIndex = tpc_CombinationIndex;

		}
		#endregion
		
	}
}
