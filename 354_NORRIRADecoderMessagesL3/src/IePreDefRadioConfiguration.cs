using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePreDefRadioConfiguration
	{
		public IePredefinedRB_Configuration predefinedRB_Configuration
		{
			get;
			internal set;
		}
		public IePreDefTransChConfiguration preDefTransChConfiguration
		{
			get;
			internal set;
		}
		public IePreDefPhyChConfiguration preDefPhyChConfiguration
		{
			get;
			internal set;
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var _tmpV0 = new IePredefinedRB_Configuration();
			_tmpV0.Decode(frame, cursor, context);
			predefinedRB_Configuration = _tmpV0;
			var _tmpV1 = new IePreDefTransChConfiguration();
			_tmpV1.Decode(frame, cursor, context);
			preDefTransChConfiguration = _tmpV1;
			var _tmpV2 = new IePreDefPhyChConfiguration();
			_tmpV2.Decode(frame, cursor, context);
			preDefPhyChConfiguration = _tmpV2;
		}
	}
}
