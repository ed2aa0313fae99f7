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
	public class IeTvpPrachMessage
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

		ushort m_numberOfBitsInMessage;
		public ushort NumberOfBitsInMessage
		{
			get
			{
				return this.m_numberOfBitsInMessage;
			}
			internal set
			{
				this.m_numberOfBitsInMessage = value;
			}
		}

		short m_outputPowerOffsetPp_m;
		public short OutputPowerOffsetPp_m
		{
			get
			{
				return this.m_outputPowerOffsetPp_m;
			}
			internal set
			{
				this.m_outputPowerOffsetPp_m = value;
			}
		}

		ushort m_betaC;
		public ushort BetaC
		{
			get
			{
				return this.m_betaC;
			}
			internal set
			{
				this.m_betaC = value;
			}
		}

		ushort m_betaD;
		public ushort BetaD
		{
			get
			{
				return this.m_betaD;
			}
			internal set
			{
				this.m_betaD = value;
			}
		}
		#region IMessageDecoder Members

		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			if (this.Length < 10 || this.Length > 10)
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

			// 2. Byte: Slot, Slot 7...4, spare 3...1, Slot 0
			this.Slot = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			// 4. Byte: NumberOfBitsInMessage
			this.NumberOfBitsInMessage = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// 6. Byte: OutputPowerOffsetPp_m
			this.OutputPowerOffsetPp_m = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			
			// 8. Byte BetaC
		 	this.BetaC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			// 10. Byte BetaD
		 	this.BetaD = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
		}
		#endregion
	}
}
