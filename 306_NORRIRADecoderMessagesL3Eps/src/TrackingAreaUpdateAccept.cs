using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Message(MessageIdentity.L3ECC_EMM_TRACKING_AREA_UPDATE_ACCEPT_UL)]
	[DisplayName("Tracking Area Update Accept")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)"), Serializable()]
	[ParentMessage(new Byte[]{(byte)7,(byte)73}, typeof(EpsMmMessage))]
	public  class TrackingAreaUpdateAccept : EpsMmMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TrackingAreaUpdateAccept));
		}
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TrackingAreaUpdateAccept(identity, data);
		}
		protected TrackingAreaUpdateAccept(MessageIdentity identity, Frame data)
			:base(identity, data)
		{
		}
		private IeEpsUpdateResult epsUpdateResult;
		public IeEpsUpdateResult EpsUpdateResult {
			get {
				return epsUpdateResult;
			}
			internal set {
				epsUpdateResult = value;
			}
		}
		private IeGprsTimer optionalT3412Value;
		public IeGprsTimer OptionalT3412Value {
			get {
				return optionalT3412Value;
			}
			internal set {
				optionalT3412Value = value;
			}
		}
		private IeEpsMobileIdentity optionalGuti;
		public IeEpsMobileIdentity OptionalGuti {
			get {
				return optionalGuti;
			}
			internal set {
				optionalGuti = value;
			}
		}
		private IeTrackingAreaIdentityList optionalTaiList;
		public IeTrackingAreaIdentityList OptionalTaiList {
			get {
				return optionalTaiList;
			}
			internal set {
				optionalTaiList = value;
			}
		}
		private IeEpsBearerContextStatus optionalEpsBearerContextStatus;
		public IeEpsBearerContextStatus OptionalEpsBearerContextStatus {
			get {
				return optionalEpsBearerContextStatus;
			}
			internal set {
				optionalEpsBearerContextStatus = value;
			}
		}
		private IeLocationAreaIdentification optionalLocationAreaIdentification;
		public IeLocationAreaIdentification OptionalLocationAreaIdentification {
			get {
				return optionalLocationAreaIdentification;
			}
			internal set {
				optionalLocationAreaIdentification = value;
			}
		}
		private IeMobileIdentity optionalMsIdentity;
		public IeMobileIdentity OptionalMsIdentity {
			get {
				return optionalMsIdentity;
			}
			internal set {
				optionalMsIdentity = value;
			}
		}
		private IeEmmCause optionalEmmCause;
		public IeEmmCause OptionalEmmCause {
			get {
				return optionalEmmCause;
			}
			internal set {
				optionalEmmCause = value;
			}
		}
		private IeGprsTimer optionalT3402Value;
		public IeGprsTimer OptionalT3402Value {
			get {
				return optionalT3402Value;
			}
			internal set {
				optionalT3402Value = value;
			}
		}
		private IeGprsTimer optionalT3423Value;
		public IeGprsTimer OptionalT3423Value {
			get {
				return optionalT3423Value;
			}
			internal set {
				optionalT3423Value = value;
			}
		}
		private IeNasPlmnList optionalEquivalentPlmns;
		public IeNasPlmnList OptionalEquivalentPlmns {
			get {
				return optionalEquivalentPlmns;
			}
			internal set {
				optionalEquivalentPlmns = value;
			}
		}
		private IeEmergencyNumberList optionalEmergencyNumberList;
		public IeEmergencyNumberList OptionalEmergencyNumberList {
			get {
				return optionalEmergencyNumberList;
			}
			internal set {
				optionalEmergencyNumberList = value;
			}
		}
		private IeEpsNetworkFeatureSupport optionalEpsNetworkFeatureSupport;
		public IeEpsNetworkFeatureSupport OptionalEpsNetworkFeatureSupport {
			get {
				return optionalEpsNetworkFeatureSupport;
			}
			internal set {
				optionalEpsNetworkFeatureSupport = value;
			}
		}
		private IeAdditionalUpdateResult optionalAdditionalUpdateResult;
		public IeAdditionalUpdateResult OptionalAdditionalUpdateResult {
			get {
				return optionalAdditionalUpdateResult;
			}
			internal set {
				optionalAdditionalUpdateResult = value;
			}
		}
		private IeGprsTimer3 optionalT3412ExtendedValue;
		public IeGprsTimer3 OptionalT3412ExtendedValue {
			get {
				return optionalT3412ExtendedValue;
			}
			internal set {
				optionalT3412ExtendedValue = value;
			}
		}

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context); //decode base class
			cursor.Move(4);
			IeEpsUpdateResult tempDecodedElement;
			tempDecodedElement = new IeEpsUpdateResult();
			tempDecodedElement.Decode(frame, cursor, context);
			this.EpsUpdateResult = tempDecodedElement;
			bool finished = false;
			while (!finished)
			{
				if (OptionalT3412Value == null)
					if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 90))
					{
						IeGprsTimer newOptionalT3412Value;
						newOptionalT3412Value = new IeGprsTimer();
						newOptionalT3412Value.Decode(frame, cursor, context);
						OptionalT3412Value = newOptionalT3412Value;
						continue;
					}
				if (OptionalGuti == null)
					if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 80))
					{
						IeEpsMobileIdentity tempDecodedElement12;
						tempDecodedElement12 = new IeEpsMobileIdentity();
						tempDecodedElement12.Decode(frame, cursor, context);
						this.OptionalGuti = tempDecodedElement12;
						continue;
					}
				if (OptionalTaiList == null)
					if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 84))
					{
						IeTrackingAreaIdentityList tempDecodedElement13;
						tempDecodedElement13 = new IeTrackingAreaIdentityList();
						tempDecodedElement13.Decode(frame, cursor, context);
						this.OptionalTaiList = tempDecodedElement13;
						continue;
					}
				if (OptionalEpsBearerContextStatus == null)
					if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 87))
					{
						IeEpsBearerContextStatus tempDecodedElement14;
						tempDecodedElement14 = new IeEpsBearerContextStatus();
						tempDecodedElement14.Decode(frame, cursor, context);
						this.OptionalEpsBearerContextStatus = tempDecodedElement14;
						continue;
					}
				if (OptionalLocationAreaIdentification == null)
					if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 19))
					{
						IeLocationAreaIdentification tempDecodedElement15;
						tempDecodedElement15 = new IeLocationAreaIdentification();
						tempDecodedElement15.Decode(frame, cursor, context);
						this.OptionalLocationAreaIdentification = tempDecodedElement15;
						continue;
					}
				if (OptionalMsIdentity == null)
					if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 35))
					{
						IeMobileIdentity tempDecodedElement16;
						tempDecodedElement16 = new IeMobileIdentity();
						tempDecodedElement16.Decode(frame, cursor, context);
						this.OptionalMsIdentity = tempDecodedElement16;
						continue;
					}
				if (OptionalEmmCause == null)
					if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 83))
					{
						IeEmmCause tempDecodedElement17;
						tempDecodedElement17 = new IeEmmCause();
						tempDecodedElement17.Decode(frame, cursor, context);
						this.OptionalEmmCause = tempDecodedElement17;
						continue;
					}
				if (OptionalT3402Value == null)
					if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 23))
					{
						IeGprsTimer tempDecodedElement18;
						tempDecodedElement18 = new IeGprsTimer();
						tempDecodedElement18.Decode(frame, cursor, context);
						this.OptionalT3402Value = tempDecodedElement18;
						continue;
					}
				if (OptionalT3423Value == null)
					if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 89))
					{
						IeGprsTimer tempDecodedElement19;
						tempDecodedElement19 = new IeGprsTimer();
						tempDecodedElement19.Decode(frame, cursor, context);
						this.OptionalT3423Value = tempDecodedElement19;
						continue;
					}
				if (OptionalEquivalentPlmns == null)
					if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 74))
					{
						IeNasPlmnList tempDecodedElement20;
						tempDecodedElement20 = new IeNasPlmnList();
						tempDecodedElement20.Decode(frame, cursor, context);
						this.OptionalEquivalentPlmns = tempDecodedElement20;
						continue;
					}
				if (OptionalEmergencyNumberList == null)
					if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 52))
					{
						IeEmergencyNumberList tempDecodedElement21;
						tempDecodedElement21 = new IeEmergencyNumberList();
						tempDecodedElement21.Decode(frame, cursor, context);
						this.OptionalEmergencyNumberList = tempDecodedElement21;
						continue;
					}
				if (OptionalEpsNetworkFeatureSupport == null)
					if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 100))
					{
						IeEpsNetworkFeatureSupport tempDecodedElement22;
						tempDecodedElement22 = new IeEpsNetworkFeatureSupport();
						tempDecodedElement22.Decode(frame, cursor, context);
						this.OptionalEpsNetworkFeatureSupport = tempDecodedElement22;
						continue;
					}
				if (OptionalAdditionalUpdateResult == null)
					if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 15))
					{
						IeAdditionalUpdateResult tempDecodedElement23;
						tempDecodedElement23 = new IeAdditionalUpdateResult();
						tempDecodedElement23.Decode(frame, cursor, context);
						this.OptionalAdditionalUpdateResult = tempDecodedElement23;
						continue;
					}
				if (OptionalT3412ExtendedValue == null)
					if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 94))
					{
						IeGprsTimer3 tempDecodedElement24;
						tempDecodedElement24 = new IeGprsTimer3();
						tempDecodedElement24.Decode(frame, cursor, context);
						this.OptionalT3412ExtendedValue = tempDecodedElement24;
						continue;
					}
				finished = true;
			}	}
	}
}
