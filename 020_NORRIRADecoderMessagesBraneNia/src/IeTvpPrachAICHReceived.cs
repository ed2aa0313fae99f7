using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;


using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpPrachAICHReceived
	{
		byte m_length;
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

		ushort m_response;
		public ushort Response
		{
			get
			{
				return this.m_response;
			}
			internal set
			{
				this.m_response = value;
			}
		}

		ushort m_sfn;
		public ushort SFN
		{
			get
			{
				return this.m_sfn;
			}
			internal set
			{
				this.m_sfn = value;
			}
		}

		ushort m_slot;
		public ushort Slot
		{
			get
			{
				return this.m_slot;
			}
			internal set
			{
				this.m_slot = value;
			}
		}
		#region IMessageDecoder Members

		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// 1. Byte: IE Length = 6
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// and police the value gainst the description, alert user if necessary
			if (this.Length < 6 || this.Length > 6)
			{
				context.AddRangeFaultWarning
					(
						Strings.DECODER_IE_POLICE_WARNING_TEXT,
						this.Length,
						Strings.DECODER_IE_RANGE_POLICE_SUFFIX,
						cursor.BitPosition - 8,
						cursor.BitPosition - 1
					);
			}

			// 2. Byte: Response Bit 4...0, Spare 6...5 2 bits
			this.Response = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// 4. Byte: SFN
			this.SFN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		
			// 6. Byte: Slot, Slot 7...4, spare 3...1, Slot 0
			this.Slot = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
		#endregion
	}
}
