using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeProbeDecoderTextDescription
	{
		private IeLength8AsciiString_8bit m_contents;

		public IeLength8AsciiString_8bit Contents
		{
            
            get
            {
                return this.m_contents;
            }
            internal set
            {
                this.m_contents = value;
            }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeLength8AsciiString_8bit ieLength8AsciiString_8bit = new IeLength8AsciiString_8bit();
			ieLength8AsciiString_8bit.Decode(frame, cursor, context);
			this.Contents = ieLength8AsciiString_8bit;
		}
	}
}
