using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary> Information element IeAnalogVoiceChannelAssignment</summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeAnalogVoiceChannelAssignment
	{
		/// <summary> Field SID</summary>
		private ushort data_SID;

		/// <summary> Field VMAC</summary>
		private byte data_VMAC;

		/// <summary> Field ANALOG_CHAN</summary>
		private ushort data_ANALOG_CHAN;

		/// <summary> Field SCC</summary>
		private byte data_SCC;

		/// <summary> Field MEM</summary>
		private byte data_MEM;

		/// <summary> Field AN_CHAN_TYPE</summary>
		private byte data_AN_CHAN_TYPE;

		/// <summary> Field DSCC_MSB</summary>
		private byte data_DSCC_MSB;

		/// <summary> Field BAND_CLASS</summary>
		private byte data_BAND_CLASS;

		/// <summary> Element SID</summary>
		public ushort SID
		{
			get { return data_SID; }
			internal set { data_SID = value; }
		}

		/// <summary> Element VMAC</summary>
		public byte VMAC
		{
			get { return data_VMAC; }
			internal set { data_VMAC = value; }
		}

		/// <summary> Element ANALOG_CHAN</summary>
		public ushort ANALOG_CHAN
		{
			get { return data_ANALOG_CHAN; }
			internal set { data_ANALOG_CHAN = value; }
		}

		/// <summary> Element SCC</summary>
		public byte SCC
		{
			get { return data_SCC; }
			internal set { data_SCC = value; }
		}

		/// <summary> Element MEM</summary>
		public byte MEM
		{
			get { return data_MEM; }
			internal set { data_MEM = value; }
		}

		/// <summary> Element AN_CHAN_TYPE</summary>
		public byte AN_CHAN_TYPE
		{
			get { return data_AN_CHAN_TYPE; }
			internal set { data_AN_CHAN_TYPE = value; }
		}

		/// <summary> Element DSCC_MSB</summary>
		public byte DSCC_MSB
		{
			get { return data_DSCC_MSB; }
			internal set { data_DSCC_MSB = value; }
		}

		/// <summary> Element BAND_CLASS</summary>
		public byte BAND_CLASS
		{
			get { return data_BAND_CLASS; }
			internal set { data_BAND_CLASS = value; }
		}

		/// <summary> Method Decode</summary>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			SID = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
			VMAC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			ANALOG_CHAN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
			SCC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			MEM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			AN_CHAN_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			DSCC_MSB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
		}
	}
}
