namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;
    using Message = NORRIRA.DataModel.Message;
    using Cursor = NORRIRA.DataModel.Cursor;
    using Frame = NORRIRA.DataModel.Frame;
    using DataFrame = NORRIRA.DataModel.DataFrame;
    using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	[MessageAttribute(MessageIdentity.Qualcomm_1x_EVDO_TUNEAWAY_INFORMATION)]
	[ParentMessage(4484, typeof(QualcommCdmaLogrecordMessage))]
	[Serializable]
	[DisplayName("EV-DO Tuneaway Information")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class Qualcomm1xEvdoTuneawayInformation : QualcommCdmaLogrecordMessage
	{
	    // Written: the constructor that CreateMessage calls; it stood nowhere.
	    protected Qualcomm1xEvdoTuneawayInformation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	    {
	    }

		private byte _Version_;
		
		private IeQualcommTimestamp _StartTC_Timestamp_;
		
		private IeQualcommTimestamp _TuneAway_Timestamp_;
		
		private IeQualcommTimestamp _TuneBack_Timestamp_;
		
		private IeQualcommTimestamp _Resume_Timestamp_;
		
		private byte _TuneAwayReason_;
		
		private byte _PerformedOFS_;
		
		private IeQualcommTimestamp _OptionalStartOFS_Timestamp_;
		
		private TagNO_OFS _OptionalNO_OFS_;
		
		private uint _TuneAwayCountSinceReset_;
		
		private uint _TuneBackCountSinceReset_;
		
		private uint _TrafficSuspendTimeSinceReset_;
		
		private uint _TrafficTimeSinceReset_;
		
		private uint _TuneAwayTimeSinceReset_;
		
		private uint _TuneAwayCountSinceCall_;
		
		private uint _TuneBackCountSinceCall_;
		
		private uint _TrafficSuspendTimeSinceCall_;
		
		private uint _TrafficTimeSinceCall_;
		
		private uint _TuneAwayTimeSinceCall_;
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoTuneawayInformation));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new Qualcomm1xEvdoTuneawayInformation(identity, data);
		}
		
		public byte Version
		{
			get
			{
				return this._Version_;
			}
			internal set
			{
				this._Version_ = value;
			}
		}
		
		public IeQualcommTimestamp StartTC_Timestamp
		{
			get
			{
				return this._StartTC_Timestamp_;
			}
			internal set
			{
				this._StartTC_Timestamp_ = value;
			}
		}
		
		public IeQualcommTimestamp TuneAway_Timestamp
		{
			get
			{
				return this._TuneAway_Timestamp_;
			}
			internal set
			{
				this._TuneAway_Timestamp_ = value;
			}
		}
		
		public IeQualcommTimestamp TuneBack_Timestamp
		{
			get
			{
				return this._TuneBack_Timestamp_;
			}
			internal set
			{
				this._TuneBack_Timestamp_ = value;
			}
		}
		
		public IeQualcommTimestamp Resume_Timestamp
		{
			get
			{
				return this._Resume_Timestamp_;
			}
			internal set
			{
				this._Resume_Timestamp_ = value;
			}
		}
		
		public byte TuneAwayReason
		{
			get
			{
				return this._TuneAwayReason_;
			}
			internal set
			{
				this._TuneAwayReason_ = value;
			}
		}
		
		public byte PerformedOFS
		{
			get
			{
				return this._PerformedOFS_;
			}
			internal set
			{
				this._PerformedOFS_ = value;
			}
		}
		
		public IeQualcommTimestamp OptionalStartOFS_Timestamp
		{
			get
			{
				return this._OptionalStartOFS_Timestamp_;
			}
			internal set
			{
				this._OptionalStartOFS_Timestamp_ = value;
			}
		}
		
		public TagNO_OFS OptionalNO_OFS
		{
			get
			{
				return this._OptionalNO_OFS_;
			}
			internal set
			{
				this._OptionalNO_OFS_ = value;
			}
		}
		
		public uint TuneAwayCountSinceReset
		{
			get
			{
				return this._TuneAwayCountSinceReset_;
			}
			internal set
			{
				this._TuneAwayCountSinceReset_ = value;
			}
		}
		
		public uint TuneBackCountSinceReset
		{
			get
			{
				return this._TuneBackCountSinceReset_;
			}
			internal set
			{
				this._TuneBackCountSinceReset_ = value;
			}
		}
		
		public uint TrafficSuspendTimeSinceReset
		{
			get
			{
				return this._TrafficSuspendTimeSinceReset_;
			}
			internal set
			{
				this._TrafficSuspendTimeSinceReset_ = value;
			}
		}
		
		public uint TrafficTimeSinceReset
		{
			get
			{
				return this._TrafficTimeSinceReset_;
			}
			internal set
			{
				this._TrafficTimeSinceReset_ = value;
			}
		}
		
		public uint TuneAwayTimeSinceReset
		{
			get
			{
				return this._TuneAwayTimeSinceReset_;
			}
			internal set
			{
				this._TuneAwayTimeSinceReset_ = value;
			}
		}
		
		public uint TuneAwayCountSinceCall
		{
			get
			{
				return this._TuneAwayCountSinceCall_;
			}
			internal set
			{
				this._TuneAwayCountSinceCall_ = value;
			}
		}
		
		public uint TuneBackCountSinceCall
		{
			get
			{
				return this._TuneBackCountSinceCall_;
			}
			internal set
			{
				this._TuneBackCountSinceCall_ = value;
			}
		}
		
		public uint TrafficSuspendTimeSinceCall
		{
			get
			{
				return this._TrafficSuspendTimeSinceCall_;
			}
			internal set
			{
				this._TrafficSuspendTimeSinceCall_ = value;
			}
		}
		
		public uint TrafficTimeSinceCall
		{
			get
			{
				return this._TrafficTimeSinceCall_;
			}
			internal set
			{
				this._TrafficTimeSinceCall_ = value;
			}
		}
		
		public uint TuneAwayTimeSinceCall
		{
			get
			{
				return this._TuneAwayTimeSinceCall_;
			}
			internal set
			{
				this._TuneAwayTimeSinceCall_ = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeQualcommTimestamp startTC_Timestamp_ = new IeQualcommTimestamp();
			startTC_Timestamp_.Decode(frame, cursor, context, this.LogCode);
			this.StartTC_Timestamp = startTC_Timestamp_;
			IeQualcommTimestamp tuneAway_Timestamp_ = new IeQualcommTimestamp();
			tuneAway_Timestamp_.Decode(frame, cursor, context, this.LogCode);
			this.TuneAway_Timestamp = tuneAway_Timestamp_;
			IeQualcommTimestamp tuneBack_Timestamp_ = new IeQualcommTimestamp();
			tuneBack_Timestamp_.Decode(frame, cursor, context, this.LogCode);
			this.TuneBack_Timestamp = tuneBack_Timestamp_;
			IeQualcommTimestamp resume_Timestamp_ = new IeQualcommTimestamp();
			resume_Timestamp_.Decode(frame, cursor, context, this.LogCode);
			this.Resume_Timestamp = resume_Timestamp_;
			this.TuneAwayReason = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.PerformedOFS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if ((0 != this.PerformedOFS))
			{
				IeQualcommTimestamp optionalStartOFS_Timestamp_ = new IeQualcommTimestamp();
				optionalStartOFS_Timestamp_.Decode(frame, cursor, context, this.LogCode);
				this.OptionalStartOFS_Timestamp = optionalStartOFS_Timestamp_;
			}
			else
			{
				TagNO_OFS optionalNO_OFS_ = new TagNO_OFS();
				optionalNO_OFS_.Decode(frame, cursor, context);
				this.OptionalNO_OFS = optionalNO_OFS_;
			}
			this.TuneAwayCountSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.TuneBackCountSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.TrafficSuspendTimeSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.TrafficTimeSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.TuneAwayTimeSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.TuneAwayCountSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.TuneBackCountSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.TrafficSuspendTimeSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.TrafficTimeSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.TuneAwayTimeSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
		
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNO_OFS
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(64);
			}
		}
	}
}
