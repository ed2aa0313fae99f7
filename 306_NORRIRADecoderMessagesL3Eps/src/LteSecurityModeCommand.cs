using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[Message(MessageIdentity.SECURITY_MODE_COMMAND)]
	[ParentMessage(new byte[] { 0x07, 0x5D },typeof(EpsMmMessage))]
	[DisplayName("Security Mode Command")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class LteSecurityModeCommand : EpsMmMessage
	{
		private IeNasSecurityAlgorithms _selectedNasSecurityAlgorithms;
		private IeNasKeySetIdentifier _nasKeySetIdentifier;
		private IeUeSecurityCapability _replayedUeSecurityCapabilities;
		private NORRIRA.Decoder.Messages.L3.IeImeisvRequest _optionalImeisvRequest;
		private IeNonce _optionalReplayedNonceUe;
		private IeNonce _optionalNonceMme;

		/// <summary>
		/// Decoder implementation of IdentifyMessage
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LteSecurityModeCommand));
		}

		/// <summary>
		/// Decoder implementation of CreateMessage
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LteSecurityModeCommand(identity, data);
		}

		protected LteSecurityModeCommand(MessageIdentity identity, Frame data) : base (identity, data)
		{
		}

		public IeNasSecurityAlgorithms SelectedNasSecurityAlgorithms
		{
			get
			{
				return _selectedNasSecurityAlgorithms;
			}
			internal set
			{
				_selectedNasSecurityAlgorithms = value;
			}
		}

		public IeNasKeySetIdentifier NasKeySetIdentifier
		{
			get
			{
				return _nasKeySetIdentifier;
			}
			internal set
			{
				_nasKeySetIdentifier = value;
			}
		}

		public IeUeSecurityCapability ReplayedUeSecurityCapabilities
		{
			get
			{
				return _replayedUeSecurityCapabilities;
			}
			internal set
			{
				_replayedUeSecurityCapabilities = value;
			}
		}

		public NORRIRA.Decoder.Messages.L3.IeImeisvRequest OptionalImeisvRequest
		{
			get
			{
				return _optionalImeisvRequest;
			}
			internal set
			{
				_optionalImeisvRequest = value;
			}
		}

		public IeNonce OptionalReplayedNonceUe
		{
			get
			{
				return _optionalReplayedNonceUe;
			}
			internal set
			{
				_optionalReplayedNonceUe = value;
			}
		}

		public IeNonce OptionalNonceMme
		{
			get
			{
				return _optionalNonceMme;
			}
			internal set
			{
				_optionalNonceMme = value;
			}
		}

		/// <summary>
		/// Decoder implementation of DecodeMessage
		/// </summary>
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			IeNasSecurityAlgorithms ieSelectedNasSecurityAlgorithms = new IeNasSecurityAlgorithms();
			ieSelectedNasSecurityAlgorithms.Decode(frame, cursor, context);
			this.SelectedNasSecurityAlgorithms = ieSelectedNasSecurityAlgorithms;
			
			cursor.Move(4);
			
			IeNasKeySetIdentifier ieNasKeySetIdentifier = new IeNasKeySetIdentifier();
			ieNasKeySetIdentifier.Decode(frame, cursor, context);
			this.NasKeySetIdentifier = ieNasKeySetIdentifier;
			
			IeUeSecurityCapability ieReplayedUeSecurityCapabilities = new IeUeSecurityCapability();
			ieReplayedUeSecurityCapabilities.Decode(frame, cursor, context);
			this.ReplayedUeSecurityCapabilities = ieReplayedUeSecurityCapabilities;
			
		    bool optionalFound = false;

		    while(optionalFound == false)
		    {
                if (this.OptionalImeisvRequest == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 0xC))
                {
                    NORRIRA.Decoder.Messages.L3.IeImeisvRequest ieOptionalImeisvRequest = new NORRIRA.Decoder.Messages.L3.IeImeisvRequest();
                    ieOptionalImeisvRequest.Decode(frame, cursor, context);
                    this.OptionalImeisvRequest = ieOptionalImeisvRequest;
                    continue;
                }
                if (this.OptionalReplayedNonceUe == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x55))
                {
                    IeNonce ieOptionalReplayedNonceUe = new IeNonce();
                    ieOptionalReplayedNonceUe.Decode(frame, cursor, context);
                    this.OptionalReplayedNonceUe = ieOptionalReplayedNonceUe;
                    continue;
                }
                if (this.OptionalNonceMme == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x56))
                {
                    IeNonce ieOptionalNonceMme = new IeNonce();
                    ieOptionalNonceMme.Decode(frame, cursor, context);
                    this.OptionalNonceMme = ieOptionalNonceMme;
                    continue;
                }
		        optionalFound = true;
		    } 

			return;
		}

	}

    [Serializable]
	[Message(MessageIdentity.EPS_SERVICE_REQUEST)]
	[ParentMessage(0xFF, typeof(EpsLayer3Message))]
	[DisplayName("Service Request")]
    [MessagePath("Layer 3 Messages;EPS;MM")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class EpsServiceRequest : EpsLayer3Message
	{
		private IeKsiAndSequenceNumber _ksiAndSequenceNumber;
		private IeShortMac _optionalMessageAuthenticationCode;

		/// <summary>
		/// Decoder implementation of IdentifyMessage
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsServiceRequest));
		}

		/// <summary>
		/// Decoder implementation of CreateMessage
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EpsServiceRequest(identity, data);
		}

		protected EpsServiceRequest(MessageIdentity identity, Frame data) : base (identity, data)
		{
		}

		public IeKsiAndSequenceNumber KsiAndSequenceNumber
		{
			get
			{
				return _ksiAndSequenceNumber;
			}
			internal set
			{
				_ksiAndSequenceNumber = value;
			}
		}

		public IeShortMac OptionalMessageAuthenticationCode
		{
			get
			{
				return _optionalMessageAuthenticationCode;
			}
			internal set
			{
				_optionalMessageAuthenticationCode = value;
			}
		}

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EPS;
            }
        }       

		/// <summary>
		/// Decoder implementation of DecodeMessage
		/// </summary>
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			cursor.Move(8);
			
			IeKsiAndSequenceNumber ieKsiAndSequenceNumber = new IeKsiAndSequenceNumber();
			ieKsiAndSequenceNumber.Decode(frame, cursor, context);
			this.KsiAndSequenceNumber = ieKsiAndSequenceNumber;
			
	        if (cursor.BitsLeft >= 16)
	        {
	            IeShortMac ieOptionalMessageAuthenticationCode = new IeShortMac();
	            ieOptionalMessageAuthenticationCode.Decode(frame, cursor, context);
	            this.OptionalMessageAuthenticationCode = ieOptionalMessageAuthenticationCode;
	        }

			return;
		}

	}


	[Serializable]
	[Message(MessageIdentity.MM_DOWNLINK_NAS_TRANSPORT)]
	[ParentMessage(new byte[] { 0x07, 0x62 },typeof(EpsMmMessage))]
	[DisplayName("Downlink NAS Transport")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class DownlinkNasTransport : EpsMmMessage
	{
		private NORRIRA.Decoder.Messages.SharedUtility.IeNASMessageContainer _nasMessageContainer;

		/// <summary>
		/// Decoder implementation of IdentifyMessage
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(DownlinkNasTransport));
		}

		/// <summary>
		/// Decoder implementation of CreateMessage
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new DownlinkNasTransport(identity, data);
		}

		protected DownlinkNasTransport(MessageIdentity identity, Frame data) : base (identity, data)
		{
		}

		public NORRIRA.Decoder.Messages.SharedUtility.IeNASMessageContainer NasMessageContainer
		{
			get
			{
				return _nasMessageContainer;
			}
			internal set
			{
				_nasMessageContainer = value;
			}
		}

		/// <summary>
		/// Decoder implementation of DecodeMessage
		/// </summary>
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			NORRIRA.Decoder.Messages.SharedUtility.IeNASMessageContainer ieNasMessageContainer = new NORRIRA.Decoder.Messages.SharedUtility.IeNASMessageContainer();
			ieNasMessageContainer.Decode(frame, cursor, context);
			this.NasMessageContainer = ieNasMessageContainer;

			return;
		}

	}

	[Serializable]
	[Message(MessageIdentity.MM_TRACKING_AREA_UPDATE_COMPLETE)]
	[ParentMessage(new byte[] { 0x07, 0x4A },typeof(EpsMmMessage))]
	[DisplayName("Tracking Area Update Complete")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TrackingAreaUpdateComplete : EpsMmMessage
	{
		/// <summary>
		/// Decoder implementation of IdentifyMessage
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TrackingAreaUpdateComplete));
		}

		/// <summary>
		/// Decoder implementation of CreateMessage
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TrackingAreaUpdateComplete(identity, data);
		}

		protected TrackingAreaUpdateComplete(MessageIdentity identity, Frame data) : base (identity, data)
		{
		}

		/// <summary>
		/// Decoder implementation of DecodeMessage
		/// </summary>
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			return;
		}

	}

	[Serializable]
	[Message(MessageIdentity.EPS_DETACH_ACCEPT)]
	[ParentMessage(new byte[] { 0x07, 0x46 },typeof(EpsMmMessage))]
	[DisplayName("Detach Accept")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class DetachAccept : EpsMmMessage
	{
		/// <summary>
		/// Decoder implementation of IdentifyMessage
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(DetachAccept));
		}

		/// <summary>
		/// Decoder implementation of CreateMessage
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new DetachAccept(identity, data);
		}

		protected DetachAccept(MessageIdentity identity, Frame data) : base (identity, data)
		{
		}

		/// <summary>
		/// Decoder implementation of DecodeMessage
		/// </summary>
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			return;
		}

	}


	[Serializable]
	[Message(MessageIdentity.EPS_NOTIFICATION)]
	[ParentMessage(new byte[] { 0x07, 0x64 },typeof(EpsMmMessage))]
	[DisplayName("CS Service Notification")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class CSServiceNotification : EpsMmMessage
	{
		private IePagingIdentity _pagingIdentity;
		private NORRIRA.Decoder.Messages.L3.IeCallingPartyBcdNumber _optionalCli;
		private IeSsCode _optionalSsCode;
		private IeLcsIndicator _optionalLcsIndicator;
		private IeLcsClientIdentity _optionalLcsClientIdentity;

		/// <summary>
		/// Decoder implementation of IdentifyMessage
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CSServiceNotification));
		}

		/// <summary>
		/// Decoder implementation of CreateMessage
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new CSServiceNotification(identity, data);
		}

		protected CSServiceNotification(MessageIdentity identity, Frame data) : base (identity, data)
		{
		}

		public IePagingIdentity PagingIdentity
		{
			get
			{
				return _pagingIdentity;
			}
			internal set
			{
				_pagingIdentity = value;
			}
		}

		public NORRIRA.Decoder.Messages.L3.IeCallingPartyBcdNumber OptionalCli
		{
			get
			{
				return _optionalCli;
			}
			internal set
			{
				_optionalCli = value;
			}
		}

		public IeSsCode OptionalSsCode
		{
			get
			{
				return _optionalSsCode;
			}
			internal set
			{
				_optionalSsCode = value;
			}
		}

		public IeLcsIndicator OptionalLcsIndicator
		{
			get
			{
				return _optionalLcsIndicator;
			}
			internal set
			{
				_optionalLcsIndicator = value;
			}
		}

		public IeLcsClientIdentity OptionalLcsClientIdentity
		{
			get
			{
				return _optionalLcsClientIdentity;
			}
			internal set
			{
				_optionalLcsClientIdentity = value;
			}
		}

		/// <summary>
		/// Decoder implementation of DecodeMessage
		/// </summary>
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			IePagingIdentity iePagingIdentity = new IePagingIdentity();
			iePagingIdentity.Decode(frame, cursor, context);
			this.PagingIdentity = iePagingIdentity;
			
		    bool optionalFound = false;

		    while(optionalFound == false)
		    {
                if (this.OptionalCli == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x60))
                {
                    NORRIRA.Decoder.Messages.L3.IeCallingPartyBcdNumber ieOptionalCli = new NORRIRA.Decoder.Messages.L3.IeCallingPartyBcdNumber();
                    ieOptionalCli.Decode(frame, cursor, context);
                    this.OptionalCli = ieOptionalCli;
                    continue;
                }
                if (this.OptionalSsCode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x61))
                {
                    IeSsCode ieOptionalSsCode = new IeSsCode();
                    ieOptionalSsCode.Decode(frame, cursor, context);
                    this.OptionalSsCode = ieOptionalSsCode;
                    continue;
                }
                if (this.OptionalLcsIndicator == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x62))
                {
                    IeLcsIndicator ieOptionalLcsIndicator = new IeLcsIndicator();
                    ieOptionalLcsIndicator.Decode(frame, cursor, context);
                    this.OptionalLcsIndicator = ieOptionalLcsIndicator;
                    continue;
                }
                if (this.OptionalLcsClientIdentity == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x63))
                {
                    IeLcsClientIdentity ieOptionalLcsClientIdentity = new IeLcsClientIdentity();
                    ieOptionalLcsClientIdentity.Decode(frame, cursor, context);
                    this.OptionalLcsClientIdentity = ieOptionalLcsClientIdentity;
                    continue;
                }
		        optionalFound = true;
		    } 
			return;
		}

	}
}
