using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// IE Mobile_Identity
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMobileIdentity
	{
		public byte Length { get; internal set; }

		public IeMobileIdentity_Contents contents { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeMobileIdentity_Contents local_contents = new IeMobileIdentity_Contents();
			local_contents.Decode(frame, cursor, context, this.Length);
			this.contents = local_contents;
		}
	}
}
