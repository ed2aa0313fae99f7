using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// PH Burst Report
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("PH Burst Report")]
	[MessagePath("Debug;Mode Reports;Sony Ericsson")]
	[ParentMessage(318, typeof(TvpMessage))]
	[Message(MessageIdentity.TVP_SONYERICSSON_PH_BURST)]
	public class TvpPHBurstReport : TvpMessage
	{
		
		public override bool Internal { get { return  true; } }
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPHBurstReport));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpPHBurstReport(identity, data);
		}
		
		protected TvpPHBurstReport(MessageIdentity identity, Frame data) : base(identity, data)
		{			
		}
		
		private IeTvpBurstMetricData_t IPHBurstMetricData;
		public IeTvpBurstMetricData_t OptionalphBurstMetricData
		{
			get { return IPHBurstMetricData; }
			internal set { IPHBurstMetricData = value; }
		}
		
		private IeTvpBurst_C_I_Data IBurstCIData;
		public IeTvpBurst_C_I_Data OptionalbqBurstCIData
		{
			get { return IBurstCIData; }
			internal set { IBurstCIData = value; }
		}
		
		private IeBurstBepData_t IBurstBepData;
		public IeBurstBepData_t OptionalbqBurstBepData
		{
			get { return IBurstBepData; }
			internal set { IBurstBepData = value; }
		}
		
		private IeBurstRxLevData_t IBurstRxLevData;
		public IeBurstRxLevData_t OptionalbqBurstRxLevData
		{
			get { return IBurstRxLevData; }
			internal set { IBurstRxLevData = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool iAccumalatedValueChanged = false;
			while (!iAccumalatedValueChanged)
			{
				iAccumalatedValueChanged = false;
				if (OptionalphBurstMetricData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
				{
					IeTvpBurstMetricData_t iOptionalPhBurstMetricData = new IeTvpBurstMetricData_t();
					iOptionalPhBurstMetricData.Decode(frame, cursor, context);
					OptionalphBurstMetricData = iOptionalPhBurstMetricData;
				}
				else if(OptionalbqBurstCIData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
				{
					IeTvpBurst_C_I_Data iOptionalBurst_C_I_Data = new IeTvpBurst_C_I_Data();
					iOptionalBurst_C_I_Data.Decode(frame, cursor, context);
					OptionalbqBurstCIData = iOptionalBurst_C_I_Data;
				}
				else if(OptionalbqBurstBepData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
				{
					IeBurstBepData_t iOptionalBurstBepData = new IeBurstBepData_t();
					iOptionalBurstBepData.Decode(frame, cursor, context);
					OptionalbqBurstBepData = iOptionalBurstBepData;
				}
				else if(OptionalbqBurstRxLevData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
				{
					IeBurstRxLevData_t iOptionalBurstRxLevData = new IeBurstRxLevData_t();
					iOptionalBurstRxLevData.Decode(frame, cursor, context);
					OptionalbqBurstRxLevData = iOptionalBurstRxLevData;
				}
				else
				{
					iAccumalatedValueChanged = true;
				}
			}
		}
	}
	
	/// <summary>
	/// PH Burst C/I Report
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("PH Burst C/I Report")]
	[MessagePath("Debug;Mode Reports;Sony Ericsson")]
	[ParentMessage(932, typeof(TvpMessage))]
	[Message(MessageIdentity.TVP_SONYERICSSON_PH_BURST_C_I)]
	public class TvpPhBurstCiReport : TvpMessage
	{
		
		public override bool Internal { get { return  true; } }
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPhBurstCiReport));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpPhBurstCiReport(identity, data);
		}
		
		protected TvpPhBurstCiReport(MessageIdentity identity, Frame data) : base(identity, data)
		{			
		}
		
		private IeTvpBurstMetricData_t IPHBurstMetricData;
		public IeTvpBurstMetricData_t OptionalphBurstMetricData
		{
			get { return IPHBurstMetricData; }
			internal set { IPHBurstMetricData = value; }
		}
		
		private IeTvpBurst_C_I_Data IBurstCIData;
		public IeTvpBurst_C_I_Data OptionalbqBurstCIData
		{
			get { return IBurstCIData; }
			internal set { IBurstCIData = value; }
		}
		
		private IeBurstBepData_t IBurstBepData;
		public IeBurstBepData_t OptionalbqBurstBepData
		{
			get { return IBurstBepData; }
			internal set { IBurstBepData = value; }
		}
		
		private IeBurstRxLevData_t IBurstRxLevData;
		public IeBurstRxLevData_t OptionalbqBurstRxLevData
		{
			get { return IBurstRxLevData; }
			internal set { IBurstRxLevData = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool iAccumalatedValueChanged = false;
			while (!iAccumalatedValueChanged)
			{
				iAccumalatedValueChanged = false;
				if (OptionalphBurstMetricData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
				{
					IeTvpBurstMetricData_t iOptionalPhBurstMetricData = new IeTvpBurstMetricData_t();
					iOptionalPhBurstMetricData.Decode(frame, cursor, context);
					OptionalphBurstMetricData = iOptionalPhBurstMetricData;
				}
				else if(OptionalbqBurstCIData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
				{
					IeTvpBurst_C_I_Data iOptionalBurst_C_I_Data = new IeTvpBurst_C_I_Data();
					iOptionalBurst_C_I_Data.Decode(frame, cursor, context);
					OptionalbqBurstCIData = iOptionalBurst_C_I_Data;
				}
				else if(OptionalbqBurstBepData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
				{
					IeBurstBepData_t iOptionalBurstBepData = new IeBurstBepData_t();
					iOptionalBurstBepData.Decode(frame, cursor, context);
					OptionalbqBurstBepData = iOptionalBurstBepData;
				}
				else if(OptionalbqBurstRxLevData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
				{
					IeBurstRxLevData_t iOptionalBurstRxLevData = new IeBurstRxLevData_t();
					iOptionalBurstRxLevData.Decode(frame, cursor, context);
					OptionalbqBurstRxLevData = iOptionalBurstRxLevData;
				}
				else
				{
					iAccumalatedValueChanged = true;
				}
			}
		}
	}

}
