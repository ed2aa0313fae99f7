using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTdsThroughput 
	{
		private uint rlcUplinkThroughput;

		private uint rlcDownlinkThroughput;

		private uint pdcpUplinkThroughput;

		private uint pdcpDownlinkThroughput;

		private uint applicationUplinkThroughput;

		private uint applicationDownlinkThroughput;

		private uint hsdschThroughput;

		public uint RlcUplinkThroughput
		{
			get
			{
				return this.rlcUplinkThroughput;
			}
			internal set
			{
				this.rlcUplinkThroughput = value;
			}
		}

		public uint RlcDownlinkThroughput
		{
			get
			{
				return this.rlcDownlinkThroughput;
			}
			internal set
			{
				this.rlcDownlinkThroughput = value;
			}
		}

		public uint PdcpUplinkThroughput
		{
			get
			{
				return this.pdcpUplinkThroughput;
			}
			internal set
			{
				this.pdcpUplinkThroughput = value;
			}
		}

		public uint PdcpDownlinkThroughput
		{
			get
			{
				return this.pdcpDownlinkThroughput;
			}
			internal set
			{
				this.pdcpDownlinkThroughput = value;
			}
		}

		public uint ApplicationUplinkThroughput
		{
			get
			{
				return this.applicationUplinkThroughput;
			}
			internal set
			{
				this.applicationUplinkThroughput = value;
			}
		}

		public uint ApplicationDownlinkThroughput
		{
			get
			{
				return this.applicationDownlinkThroughput;
			}
			internal set
			{
				this.applicationDownlinkThroughput = value;
			}
		}

		public uint HsdschThroughput
		{
			get
			{
				return this.hsdschThroughput;
			}
			internal set
			{
				this.hsdschThroughput = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.RlcUplinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.RlcDownlinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.PdcpUplinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.PdcpDownlinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.ApplicationUplinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.ApplicationDownlinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.HsdschThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
