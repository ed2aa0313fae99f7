using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRAB_InfoReplace
	{
		public IeRAB_Identity rab_Identity
		{
			get;
			internal set;
		}

		public CN_DomainIdentity cn_DomainIdentity
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeRAB_Identity ieRABIdentity = new IeRAB_Identity();
			ieRABIdentity.Decode(frame, cursor, context);
			this.rab_Identity = ieRABIdentity;
			CN_DomainIdentity cNDomainIdentity = (CN_DomainIdentity)((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			this.cn_DomainIdentity = cNDomainIdentity;
		}
	}
}
