/*
 * Unpacks one HS-SCCH sub-frame record from a frame into nine small byte properties by reading
 * consecutive big-endian bit fields through the shared cursor. Only Decode sets them from outside
 * the assembly, so the properties stay zero until it runs. It must start with the cursor at the
 * beginning of the record.
 */
using System;
using System.Text;
using System.Xml.Schema;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeWcdmaHsScchSubFrame
	{

		private byte hsScchIndex;
		private byte hsScchSubFrameStatus;
		private byte codeGroupIndicator;
		private byte codeOffsetIndicator;
		private byte hsDschModulation;
		private byte tbSizeInfo;
		private byte harqProcess;
		private byte redundancyVersion;
		private byte newDataIndicatorBits;

		public byte HS_SCCH_index
		{
			get
			{
				return this.hsScchIndex;
			}

			internal set
			{
				this.hsScchIndex = value;
			}
		}

		public byte HS_SCCH_sub_frame_status
		{
			get
			{
				return this.hsScchSubFrameStatus;
			}

			internal set
			{
				this.hsScchSubFrameStatus = value;
			}
		}

		public byte CodeGroupIndicator
		{
			get
			{
				return this.codeGroupIndicator;
			}

			internal set
			{
				this.codeGroupIndicator = value;
			}
		}

		public byte CodeOffsetIndicator
		{
			get
			{
				return this.codeOffsetIndicator;
			}
			internal set
			{
				this.codeOffsetIndicator = value;
			}
		}

		public byte HS_DSCH_modulation
		{
			get
			{
				return this.hsDschModulation;
			}

			internal set
			{
				this.hsDschModulation = value;
			}
		}

		public byte TB_size_info
		{
			get
			{
				return this.tbSizeInfo;
			}

			internal set
			{
				this.tbSizeInfo = value;
			}
		}

		public byte HARQ_process
		{
			get
			{
				return this.harqProcess;
			}

			internal set
			{
				this.harqProcess = value;
			}
		}

		public byte Redundancy_version
		{
			get
			{
				return this.redundancyVersion;
			}

			internal set
			{
				this.redundancyVersion = value;
			}
		}

		public byte New_data_indicator_bits
		{
			get
			{
				return this.newDataIndicatorBits;
			}

			internal set
			{
				this.newDataIndicatorBits = value;
			}
		}

		/// <summary>
		/// Layout as read: skip 4, index 2, status 2, code group 3, code offset 4, modulation 1, TB
		/// size 6, HARQ 3, redundancy version 3, new data 1, skip 3. The total is 32, one 32-bit
		/// word if Move counts bits as the reads do.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			cursor.Move(4);
			// No width here is more than 6 bits, and the largest 6-bit value, 63, fits in a byte,
			// so every cast keeps the value that was read.
			this.HS_SCCH_index = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.HS_SCCH_sub_frame_status = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.CodeGroupIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			this.CodeOffsetIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			this.HS_DSCH_modulation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.TB_size_info = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			this.HARQ_process = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			this.Redundancy_version = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			this.New_data_indicator_bits = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			// The trailing skip moves the cursor past the end of the record, where the next record
			// or field begins; without it, every later read would be shifted.
			cursor.Move(3);
		}

	}

}
