#pragma warning disable 109, 114, 219, 429, 168, 162
namespace NORRIRA.Decoder.Messages.L3{
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
    
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeHeaderCompressionInfo_r4
	{
		public IeAlgorithmSpecificInfo_r4 algorithmSpecificInfo { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAlgorithmSpecificInfo_r4 algorithmSpecificInfo_ = new IeAlgorithmSpecificInfo_r4(); algorithmSpecificInfo_.Decode(frame, cursor, context);
			algorithmSpecificInfo = algorithmSpecificInfo_;
		}
	}
}
