using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTvpCCCause
	{
		private byte m_length;

		private byte m_cCId;

		private IeCCCause m_cause;

		public byte Length
		{
            
            get
            {
                return this.m_length;
            }
            internal set
            {
                this.m_length = value;
            }
		}

		public byte CCId
		{
            
            get
            {
                return this.m_cCId;
            }
            internal set
            {
                this.m_cCId = value;
            }
		}

		public IeCCCause cause
		{
            
            get
            {
                return this.m_cause;
            }
            internal set
            {
                this.m_cause = value;
            }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.Length < 2)
			{
				context.AddRangeFaultWarning("Declared length: ", this.Length, " unexpected, expecting 2 bytes.", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			if (this.Length > 2)
			{
				context.AddRangeFaultWarning("Declared length: ", this.Length, " unexpected, expecting 2 bytes.", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.CCId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeCCCause ieCCCause = new IeCCCause();
			ieCCCause.Decode(frame, cursor, context);
			this.cause = ieCCCause;
		}
	}
}
