using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTl2DtRlcRadioBearerInformationStru 
	{
		private byte rlcRbId;

		private byte rbUlMode;

		private byte rbDlMode;

		private byte rbState;

		private uint rlcBo;

		private uint rlcAverageBo;

		private uint rlcUlReTxRatio;

		private uint rlcDlRxErrRatio;

		private int rlcVarianceBo;

		public byte RlcRbId
		{
			get
			{
				return this.rlcRbId;
			}
			internal set
			{
				this.rlcRbId = value;
			}
		}

		public byte RbUlMode
		{
			get
			{
				return this.rbUlMode;
			}
			internal set
			{
				this.rbUlMode = value;
			}
		}

		public byte RbDlMode
		{
			get
			{
				return this.rbDlMode;
			}
			internal set
			{
				this.rbDlMode = value;
			}
		}

		public byte RbState
		{
			get
			{
				return this.rbState;
			}
			internal set
			{
				this.rbState = value;
			}
		}

		public uint RlcBo
		{
			get
			{
				return this.rlcBo;
			}
			internal set
			{
				this.rlcBo = value;
			}
		}

		public uint RlcAverageBo
		{
			get
			{
				return this.rlcAverageBo;
			}
			internal set
			{
				this.rlcAverageBo = value;
			}
		}

		public uint RlcUlReTxRatio
		{
			get
			{
				return this.rlcUlReTxRatio;
			}
			internal set
			{
				this.rlcUlReTxRatio = value;
			}
		}

		public uint RlcDlRxErrRatio
		{
			get
			{
				return this.rlcDlRxErrRatio;
			}
			internal set
			{
				this.rlcDlRxErrRatio = value;
			}
		}

		public int RlcVarianceBo
		{
			get
			{
				return this.rlcVarianceBo;
			}
			internal set
			{
				this.rlcVarianceBo = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.RlcRbId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.RbUlMode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.RbDlMode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.RbState = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.RlcBo = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.RlcAverageBo = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.RlcUlReTxRatio = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.RlcDlRxErrRatio = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.RlcVarianceBo = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
		}
	}
}
