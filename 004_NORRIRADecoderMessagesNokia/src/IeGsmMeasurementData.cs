/*
 * Reads one GSM measurement record from a frame as a run of big-endian bit fields and stores each
 * one in a property that only this assembly can set. Decode must run once, with the cursor at the
 * start of the record, before the properties mean anything. It moves the shared cursor past the
 * record.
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
	public class IeGsmMeasurementData
	{

		private byte bsicStatus;
		private byte gsmBand;
		private ushort bcchArfcn;
		private short rssi;
		private byte bsic;

		public byte BSIC_status
		{
			get
			{
				return this.bsicStatus;
			}

			internal set
			{
				this.bsicStatus = value;
			}
		}

		public byte GSM_band
		{
			get
			{
				return this.gsmBand;
			}

			internal set
			{
				this.gsmBand = value;
			}
		}

		public ushort BCCH_ARFCN
		{
			get
			{
				return this.bcchArfcn;
			}

			internal set
			{
				this.bcchArfcn = value;
			}
		}

		public short RSSI
		{
			get
			{
				return this.rssi;
			}

			internal set
			{
				this.rssi = value;
			}
		}

		public byte BSIC
		{
			get
			{
				return this.bsic;
			}

			internal set
			{
				this.bsic = value;
			}
		}

		/// <summary>
		/// Fields are read in a fixed order, and each read moves the cursor on: skip 2, status 1,
		/// band 1, skip 2, ARFCN 10, RSSI 10, BSIC 6. These add up to 32 if Move counts bits, as
		/// the reads do.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			cursor.Move(2);
			this.BSIC_status = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.GSM_band = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			cursor.Move(2);
			// A 10-bit width can hold at most 1023, so the ushort cast keeps every value.
			this.BCCH_ARFCN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
			// RSSI is the only field read through the signed reader and stored in a short.
			this.RSSI = (short)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 10);
			this.BSIC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
		}

	}

}
