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
	public class IeTvpPrachpPreamble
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

		ushort m_initialOutputPower;
		public ushort InitialOutputPower
		{
			get
			{
				return this.m_initialOutputPower;
			}
			internal set
			{
				this.m_initialOutputPower = value;
			}
		}

		ushort m_powerRampStepSize;
		public ushort PowerRampStepSize
		{
			get
			{
				return this.m_powerRampStepSize;
			}
			internal set
			{
				this.m_powerRampStepSize = value;
			}
		}

		ushort m_signature;
		public ushort Signature
		{
			get
			{
				return this.m_signature;
			}
			internal set
			{
				this.m_signature = value;
			}
		}

		ushort m_scramblingCode;
		public ushort ScramblingCode
		{
			get
			{
				return this.m_scramblingCode;
			}
			internal set
			{
				this.m_scramblingCode = value;
			}
		}

		ushort m_transmissionCounter;
		public ushort TransmissionCounter
		{
			get
			{
				return this.m_transmissionCounter;
			}
			internal set
			{
				this.m_transmissionCounter = value;
			}
		}

		ushort m_maxNumberOfRetransmissions;
		public ushort MaxNumberOfRetransmissions
		{
			get
			{
				return this.m_maxNumberOfRetransmissions;
			}
			internal set
			{
				this.m_maxNumberOfRetransmissions = value;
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
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			// and police the value gainst the description, alert user if necessary
			if (this.Length < 16 || this.Length > 16)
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

			// 2. Byte: Initial output power
			this.InitialOutputPower = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			// 4. Byte: Power ramp step size      
			this.PowerRampStepSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			// 6. Byte: Signature
			this.Signature = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			// 8. Byte: Scrambling Code
			this.ScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			// 10. Byte: Transmission Counter
			this.TransmissionCounter = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			// 12. Byte: Max number of retransmissions
			this.MaxNumberOfRetransmissions = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			// 14. Byte: SFN
			this.SFN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			// 16. Byte: Slot, Slot 7...4, spare 3...1, Slot 0      
			this.Slot = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
		#endregion
	}
}
