using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMeasurementCapability_v920ext
	{
		public IeCompressedModeMeasCapability_v920ext downlinkCompressedMode
		{
			get; 
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					IeCompressedModeMeasCapability_v920ext x0 = new IeCompressedModeMeasCapability_v920ext( );
					x0.Decode( frame, cursor, context );
					this.downlinkCompressedMode = x0;
		}
	}
}
