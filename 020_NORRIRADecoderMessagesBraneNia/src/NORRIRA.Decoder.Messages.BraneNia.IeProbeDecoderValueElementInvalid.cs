using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeProbeDecoderValueElementInvalid
	{
		private ReadOnlyCollection<byte> m_vEName;

		private byte m_length;

		private byte m_index;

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

		public ReadOnlyCollection<byte> VEName
		{
            
            get
            {
                if (this.m_vEName == null)
                {
                    this.m_vEName = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_vEName;
            }
            internal set
            {
                this.m_vEName = value;
            }
		}

		public byte Index
		{
            
            get
            {
                return this.m_index;
            }
            internal set
            {
                this.m_index = value;
            }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.Length < 1)
			{
				context.AddRangeFaultWarning("Declared length: ", this.Length, ", expecting at least 1.", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			if (this.Length > 31)
			{
				context.AddRangeFaultWarning("Declared length: ", this.Length, ", expecting at least 1.", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			cursor.PushBitLimit(this.Length * 8 - 8);
			try
			{
				List<byte> list = new List<byte>(30);
				for (int i = 0; i < 30; i++)
				{
					if (cursor.BitsLeft <= 7)
					{
						break;
					}
					list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				this.VEName = new ReadOnlyCollection<byte>(list);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			this.Index = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
