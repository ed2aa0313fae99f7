namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	
	/// <summary>
	/// Wrapper for IeTvpGPRSConfiguration
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpGPRSConfiguration
	{
		/// <summary>
		/// Decoded value for IeiLength
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 m_ieiLength;
		/// <summary>
		/// Decoded value for OptionalNoGPRSConfiguration
		/// </summary>
		private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_optionalNoGPRSConfiguration;
		/// <summary>
		/// Decoded value for OptionalGprsConfiguration
		/// </summary>
		private IeTvpGPRSConfiguration.TagGprsConfiguration m_optionalGprsConfiguration;
		/// <summary>
		/// Read-only property exposing decoded value for IeiLength
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 IeiLength
		{
			get
			{
				return this.m_ieiLength;
			}
			internal set
			{
				this.m_ieiLength = value;
			}
		}
		/// <summary>
		/// Read-only property exposing decoded value for OptionalNoGPRSConfiguration
		/// </summary>
		public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalNoGPRSConfiguration
		{
			get
			{
				return this.m_optionalNoGPRSConfiguration;
			}
			internal set
			{
				this.m_optionalNoGPRSConfiguration = value;
			}
		}
		/// <summary>
		/// Read-only property exposing decoded value for OptionalGprsConfiguration
		/// </summary>
		public IeTvpGPRSConfiguration.TagGprsConfiguration OptionalGprsConfiguration
		{
			get
			{
				return this.m_optionalGprsConfiguration;
			}
			internal set
			{
				this.m_optionalGprsConfiguration = value;
			}
		}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeTvpLength1_3 length = new IeTvpLength1_3();
			length.Decode(frame, cursor, context);
			this.IeiLength = length;
			cursor.PushBitLimit((this.IeiLength.Length * 8));
			try
			{
				if ((this.IeiLength.Length == 0))
				{
					IeDummyIE noConfiguration = new IeDummyIE();
					noConfiguration.Decode(frame, cursor, context);
					this.OptionalNoGPRSConfiguration = noConfiguration;
				}
				else
				{
					TagGprsConfiguration configuration = new TagGprsConfiguration();
					configuration.Decode(frame, cursor, context);
					this.OptionalGprsConfiguration = configuration;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		
		/// <summary>
		/// Wrapper for TagGprsConfiguration
		/// </summary>
		[System.SerializableAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagGprsConfiguration
		{
			/// <summary>
			/// Decoded value for PBCCHTimeslot
			/// </summary>
			private System.Byte m_pbcchTimeslot;
			/// <summary>
			/// Decoded value for SPLIT_PG_CYCLE
			/// </summary>
			private System.Byte m_splitPgCycle;
			/// <summary>
			/// Decoded value for NCOMode
			/// </summary>
			private System.Byte m_ncoMode;
			/// <summary>
			/// Decoded value for NC_NON_DRX_PERIOD
			/// </summary>
			private System.Byte m_ncNonDrxPeriod;
			/// <summary>
			/// Decoded value for NC_REPORTING_PERIOD_N
			/// </summary>
			private System.Byte m_ncReportingPeriodN;
			/// <summary>
			/// Decoded value for NC_REPORTING_PERIOD_I
			/// </summary>
			private System.Byte m_ncReportingPeriodI;
			/// <summary>
			/// Read-only property exposing decoded value for PBCCHTimeslot
			/// </summary>
			public System.Byte PBCCHTimeslot
			{
				get
				{
					return this.m_pbcchTimeslot;
				}
				internal set
				{
					this.m_pbcchTimeslot = value;
				}
			}
			/// <summary>
			/// Read-only property exposing decoded value for SPLIT_PG_CYCLE
			/// </summary>
			public System.Byte SPLIT_PG_CYCLE
			{
				get
				{
					return this.m_splitPgCycle;
				}
				internal set
				{
					this.m_splitPgCycle = value;
				}
			}
			/// <summary>
			/// Read-only property exposing decoded value for NCOMode
			/// </summary>
			public System.Byte NCOMode
			{
				get
				{
					return this.m_ncoMode;
				}
				internal set
				{
					this.m_ncoMode = value;
				}
			}
			/// <summary>
			/// Read-only property exposing decoded value for NC_NON_DRX_PERIOD
			/// </summary>
			public System.Byte NC_NON_DRX_PERIOD
			{
				get
				{
					return this.m_ncNonDrxPeriod;
				}
				internal set
				{
					this.m_ncNonDrxPeriod = value;
				}
			}
			/// <summary>
			/// Read-only property exposing decoded value for NC_REPORTING_PERIOD_N
			/// </summary>
			public System.Byte NC_REPORTING_PERIOD_N
			{
				get
				{
					return this.m_ncReportingPeriodN;
				}
				internal set
				{
					this.m_ncReportingPeriodN = value;
				}
			}
			/// <summary>
			/// Read-only property exposing decoded value for NC_REPORTING_PERIOD_I
			/// </summary>
			public System.Byte NC_REPORTING_PERIOD_I
			{
				get
				{
					return this.m_ncReportingPeriodI;
				}
				internal set
				{
					this.m_ncReportingPeriodI = value;
				}
			}
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.PBCCHTimeslot = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.SPLIT_PG_CYCLE = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.NCOMode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.NC_NON_DRX_PERIOD = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.NC_REPORTING_PERIOD_N = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.NC_REPORTING_PERIOD_I = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}
	}
}
