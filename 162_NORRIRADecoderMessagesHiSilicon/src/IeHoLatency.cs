using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHoLatency 
	{
		private uint macRxL3RaIndTime;

		private uint macTxPreambleTime;

		private uint macRaCmpIndTime;

		private uint macDataStopTime;

		private uint macDataContTime;

		private uint beforeHoMacRxLastUlGrantTime;

		private uint afterHoMacRxFirstUlGrantTime;

		private uint macHoInterruptTime;

		private uint rlcDataStopTime;

		private uint rlcDataContTime;

		private uint rlcHoInterruptTime;

		private uint pdcpDataStopTime;

		private uint pdcpDataContTime;

		private uint pdcpHoInterruptTime;

		private IeHandoverDelayInfo macHoInfo;

		private IeHandoverDelayInfo rlcHoInfo;

		private IeHandoverDelayInfo pdcpHoInfo;

		public uint MacRxL3RaIndTime
		{
			get
			{
				return this.macRxL3RaIndTime;
			}
			internal set
			{
				this.macRxL3RaIndTime = value;
			}
		}

		public uint MacTxPreambleTime
		{
			get
			{
				return this.macTxPreambleTime;
			}
			internal set
			{
				this.macTxPreambleTime = value;
			}
		}

		public uint MacRaCmpIndTime
		{
			get
			{
				return this.macRaCmpIndTime;
			}
			internal set
			{
				this.macRaCmpIndTime = value;
			}
		}

		public uint MacDataStopTime
		{
			get
			{
				return this.macDataStopTime;
			}
			internal set
			{
				this.macDataStopTime = value;
			}
		}

		public uint MacDataContTime
		{
			get
			{
				return this.macDataContTime;
			}
			internal set
			{
				this.macDataContTime = value;
			}
		}

		public uint BeforeHoMacRxLastUlGrantTime
		{
			get
			{
				return this.beforeHoMacRxLastUlGrantTime;
			}
			internal set
			{
				this.beforeHoMacRxLastUlGrantTime = value;
			}
		}

		public uint AfterHoMacRxFirstUlGrantTime
		{
			get
			{
				return this.afterHoMacRxFirstUlGrantTime;
			}
			internal set
			{
				this.afterHoMacRxFirstUlGrantTime = value;
			}
		}

		public uint MacHoInterruptTime
		{
			get
			{
				return this.macHoInterruptTime;
			}
			internal set
			{
				this.macHoInterruptTime = value;
			}
		}

		public uint RlcDataStopTime
		{
			get
			{
				return this.rlcDataStopTime;
			}
			internal set
			{
				this.rlcDataStopTime = value;
			}
		}

		public uint RlcDataContTime
		{
			get
			{
				return this.rlcDataContTime;
			}
			internal set
			{
				this.rlcDataContTime = value;
			}
		}

		public uint RlcHoInterruptTime
		{
			get
			{
				return this.rlcHoInterruptTime;
			}
			internal set
			{
				this.rlcHoInterruptTime = value;
			}
		}

		public uint PdcpDataStopTime
		{
			get
			{
				return this.pdcpDataStopTime;
			}
			internal set
			{
				this.pdcpDataStopTime = value;
			}
		}

		public uint PdcpDataContTime
		{
			get
			{
				return this.pdcpDataContTime;
			}
			internal set
			{
				this.pdcpDataContTime = value;
			}
		}

		public uint PdcpHoInterruptTime
		{
			get
			{
				return this.pdcpHoInterruptTime;
			}
			internal set
			{
				this.pdcpHoInterruptTime = value;
			}
		}

		public IeHandoverDelayInfo MacHoInfo
		{
			get
			{
				return this.macHoInfo;
			}
			internal set
			{
				this.macHoInfo = value;
			}
		}

		public IeHandoverDelayInfo RlcHoInfo
		{
			get
			{
				return this.rlcHoInfo;
			}
			internal set
			{
				this.rlcHoInfo = value;
			}
		}

		public IeHandoverDelayInfo PdcpHoInfo
		{
			get
			{
				return this.pdcpHoInfo;
			}
			internal set
			{
				this.pdcpHoInfo = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.MacRxL3RaIndTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.MacTxPreambleTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.MacRaCmpIndTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.MacDataStopTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.MacDataContTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.BeforeHoMacRxLastUlGrantTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.AfterHoMacRxFirstUlGrantTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.MacHoInterruptTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.RlcDataStopTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.RlcDataContTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.RlcHoInterruptTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.PdcpDataStopTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.PdcpDataContTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.PdcpHoInterruptTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			IeHandoverDelayInfo ieHandoverDelayInfo = new IeHandoverDelayInfo();
			ieHandoverDelayInfo.Decode(frame, cursor, context);
			this.MacHoInfo = ieHandoverDelayInfo;
			IeHandoverDelayInfo ieHandoverDelayInfo2 = new IeHandoverDelayInfo();
			ieHandoverDelayInfo2.Decode(frame, cursor, context);
			this.RlcHoInfo = ieHandoverDelayInfo2;
			IeHandoverDelayInfo ieHandoverDelayInfo3 = new IeHandoverDelayInfo();
			ieHandoverDelayInfo3.Decode(frame, cursor, context);
			this.PdcpHoInfo = ieHandoverDelayInfo3;
		}
	}
}
