using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	// Description: This parameter identifies the reordering queue that should be deconfigured
	// Source: RRC.asn1  ()
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMAC_renbebex_DelReordQ
	{
		public IeMAC_renbebex_QueueId mac_renbebex_QueueId
		{
			get;
			internal set;
		}		//  : IeMAC_renbebex_QueueId

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeMAC_renbebex_QueueId varMac_renbebex_QueueId = new IeMAC_renbebex_QueueId();
			varMac_renbebex_QueueId.Decode(frame, cursor, context);
			this.mac_renbebex_QueueId = varMac_renbebex_QueueId;
		}
	}
}
