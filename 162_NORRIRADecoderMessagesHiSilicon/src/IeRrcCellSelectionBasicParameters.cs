namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRrcCellSelectionBasicParameters
	{
		private byte m_thresholdServingLowQValid;
		private byte m_tmobilityParametersValid;
		private short m_sIntraSearchP;
		private short m_sIntraSearchQ;
		private short m_sNonIntraSearchP;
		private short m_sNonIntraSearchQ;
		private short m_thresholdServingLowP;
		private short m_thresholdServingLowQ;
		private ushort m_highCellChangeCount;
		private ushort m_mediumCellChangeCount;
		private short m_qHyst;
		private short m_highQHystSpeedFactor;
		private short m_mediumQHystSpeedFactor;
		private short m_currentQHyst;
		private ushort m_sCriteriaNServing;
		private uint m_tMobilityEvaluation;
		private uint m_tMobilityHystNormal;

		public byte ThresholdServingLowQValid
		{
			get
			{
				return this.m_thresholdServingLowQValid;
			}
			internal set
			{
				this.m_thresholdServingLowQValid = value;
			}
		}

		public byte TmobilityParametersValid
		{
			get
			{
				return this.m_tmobilityParametersValid;
			}
			internal set
			{
				this.m_tmobilityParametersValid = value;
			}
		}

		public short SIntraSearchP
		{
			get
			{
				return this.m_sIntraSearchP;
			}
			internal set
			{
				this.m_sIntraSearchP = value;
			}
		}

		public short SIntraSearchQ
		{
			get
			{
				return this.m_sIntraSearchQ;
			}
			internal set
			{
				this.m_sIntraSearchQ = value;
			}
		}

		public short SNonIntraSearchP
		{
			get
			{
				return this.m_sNonIntraSearchP;
			}
			internal set
			{
				this.m_sNonIntraSearchP = value;
			}
		}

		public short SNonIntraSearchQ
		{
			get
			{
				return this.m_sNonIntraSearchQ;
			}
			internal set
			{
				this.m_sNonIntraSearchQ = value;
			}
		}

		public short ThresholdServingLowP
		{
			get
			{
				return this.m_thresholdServingLowP;
			}
			internal set
			{
				this.m_thresholdServingLowP = value;
			}
		}

		public short ThresholdServingLowQ
		{
			get
			{
				return this.m_thresholdServingLowQ;
			}
			internal set
			{
				this.m_thresholdServingLowQ = value;
			}
		}

		public ushort HighCellChangeCount
		{
			get
			{
				return this.m_highCellChangeCount;
			}
			internal set
			{
				this.m_highCellChangeCount = value;
			}
		}

		public ushort MediumCellChangeCount
		{
			get
			{
				return this.m_mediumCellChangeCount;
			}
			internal set
			{
				this.m_mediumCellChangeCount = value;
			}
		}

		public short QHyst
		{
			get
			{
				return this.m_qHyst;
			}
			internal set
			{
				this.m_qHyst = value;
			}
		}

		public short HighQHystSpeedFactor
		{
			get
			{
				return this.m_highQHystSpeedFactor;
			}
			internal set
			{
				this.m_highQHystSpeedFactor = value;
			}
		}

		public short MediumQHystSpeedFactor
		{
			get
			{
				return this.m_mediumQHystSpeedFactor;
			}
			internal set
			{
				this.m_mediumQHystSpeedFactor = value;
			}
		}

		public short CurrentQHyst
		{
			get
			{
				return this.m_currentQHyst;
			}
			internal set
			{
				this.m_currentQHyst = value;
			}
		}

		public ushort SCriteriaNServing
		{
			get
			{
				return this.m_sCriteriaNServing;
			}
			internal set
			{
				this.m_sCriteriaNServing = value;
			}
		}

		public uint TMobilityEvaluation
		{
			get
			{
				return this.m_tMobilityEvaluation;
			}
			internal set
			{
				this.m_tMobilityEvaluation = value;
			}
		}

		public uint TMobilityHystNormal
		{
			get
			{
				return this.m_tMobilityHystNormal;
			}
			internal set
			{
				this.m_tMobilityHystNormal = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			uint flagsWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] flagBytes = new byte[4]
			{
				(byte)((flagsWord >> 24) & 255),
				(byte)((flagsWord >> 16) & 255),
				(byte)((flagsWord >> 8) & 255),
				(byte)(flagsWord & 255)
			};
			Cursor flagCursor = new ReverseCursor(32, true);
			this.ThresholdServingLowQValid = (byte)DataBitConverter.ToUInt32BigEndian(flagBytes, flagCursor, 1);
			this.TmobilityParametersValid = (byte)DataBitConverter.ToUInt32BigEndian(flagBytes, flagCursor, 1);
			flagCursor.Move(30);
			this.SIntraSearchP = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.SIntraSearchQ = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.SNonIntraSearchP = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.SNonIntraSearchQ = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.ThresholdServingLowP = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.ThresholdServingLowQ = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			cursor.Move(8);
			cursor.Move(8);
			this.HighCellChangeCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.MediumCellChangeCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.QHyst = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.HighQHystSpeedFactor = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.MediumQHystSpeedFactor = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.CurrentQHyst = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.SCriteriaNServing = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.TMobilityEvaluation = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.TMobilityHystNormal = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
