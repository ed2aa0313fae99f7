using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMBMS_CommonRBInformation_r6
	{
		public IeMBMS_CommonRBIdentity commonRBIdentity
		{
			get;
			internal set;
		}
		public IePDCP_Info_r4 pdcp_Info
		{
			get;
			internal set;
		}
		public IeRLC_Info_MTCH_r6 rlc_Info
		{
			get;
			internal set;
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var _tmpV0 = new IeMBMS_CommonRBIdentity();
			_tmpV0.Decode(frame, cursor, context);
			commonRBIdentity = _tmpV0;
			var _tmpV1 = new IePDCP_Info_r4();
			_tmpV1.Decode(frame, cursor, context);
			pdcp_Info = _tmpV1;
			var _tmpV2 = new IeRLC_Info_MTCH_r6();
			_tmpV2.Decode(frame, cursor, context);
			rlc_Info = _tmpV2;
		}
	}
}
