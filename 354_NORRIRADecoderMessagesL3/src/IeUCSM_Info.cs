using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
namespace NORRIRA.Decoder.Messages.L3
{
	#region UCSM_Info

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUCSM_Info
	{

		public MinimumSpreadingFactor minimumSpreadingFactor
		{
			get;
			internal set;
		}

		public IeNF_Max nf_Max
		{
			get;
			internal set;
		}

		public IeChannelReqParamsForUCSM channelReqParamsForUCSM
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			int t0 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			this.minimumSpreadingFactor = (MinimumSpreadingFactor)t0;
			this.nf_Max = new IeNF_Max();
			this.nf_Max.Decode(frame, cursor, context);
			this.channelReqParamsForUCSM = new IeChannelReqParamsForUCSM();
			this.channelReqParamsForUCSM.Decode(frame, cursor, context);
		}
	}
	#endregion
}
