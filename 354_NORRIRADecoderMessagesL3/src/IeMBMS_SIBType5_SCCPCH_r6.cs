using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMBMS_SIBType5_SCCPCH_r6
	{
		public IeMBMS_SCCPCHIdentity sccpchIdentity
		{
			get;
			internal set;
		}
		public IeMBMS_TrCHInformation_SIB5List transpCHInformation
		{
			get;
			internal set;
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var _tmpV3 = new IeMBMS_SCCPCHIdentity();
			_tmpV3.Decode(frame, cursor, context);
			sccpchIdentity = _tmpV3;
			var _tmpV4 = new IeMBMS_TrCHInformation_SIB5List();
			_tmpV4.Decode(frame, cursor, context);
			transpCHInformation = _tmpV4;
		}
	}
}
