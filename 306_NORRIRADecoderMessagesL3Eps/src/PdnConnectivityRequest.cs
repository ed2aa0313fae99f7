namespace NORRIRA.Decoder.Messages.L3Eps
{
    #region Using directives

    using System;
    using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages;
	using System.ComponentModel;

    #endregion

    [Serializable]
	[Message(MessageIdentity.PDN_CONNECTIVITY_REQUEST_V11A0)]
	[DisplayName("PDN Connectivity Request")]
	[ParentMessage(new byte[] { 0x02, 0xD0}, typeof(EpsSmMessage))]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PdnConnectivityRequest : EpsSmMessage
	{
		#region Class member variables
		private IePDNType _pdnType = null;
		private NORRIRA.Decoder.Messages.L3.IeRequestType _requestType = null;
		private IeESMInformationTransferFlag _optionalEsmFlag = null;
		private NORRIRA.Decoder.Messages.L3.IeAccessPointName _optionalAPN = null;
		private NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions _optionalProtocolConfigOpt = null;
		private NORRIRA.Decoder.Messages.L3.IeDeviceProperties _optionalDeviceProperties = null;

		#endregion

		#region Class constructor(s)
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
													  MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PdnConnectivityRequest));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PdnConnectivityRequest(identity, data);
		}

		protected PdnConnectivityRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Get/Set PDN Type IE.
		/// IE Mandatory : Yes
		/// </summary>
		public IePDNType pdnType
		{
			get { return _pdnType; }
			internal set { _pdnType = value; }
		}

		/// <summary>
		/// Get/Set Request Type IE.
		/// IE Mandatory : Yes
		/// </summary>
		public NORRIRA.Decoder.Messages.L3.IeRequestType requestType
		{
			get { return _requestType; }
			internal set { _requestType = value; }
		}

		/// <summary>
		/// Get/Set ESM Information Transfer Flag IE.
		/// IE Mandatory : No
		/// </summary>
		public IeESMInformationTransferFlag OptionalEsmFlag
		{
			get { return _optionalEsmFlag; }
			internal set { _optionalEsmFlag = value; }
		}

		/// <summary>
		/// Get/Set Access Point Name IE.
		/// IE Mandatory : No
		/// </summary>
		public NORRIRA.Decoder.Messages.L3.IeAccessPointName OptionalAPN
		{
			get { return _optionalAPN; }
			internal set { _optionalAPN = value; }
		}

		/// <summary>
		/// Get/Set Protocol Configuration Options IE.
		/// IE Mandatory : No
		/// </summary>
		public NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions OptionalProtocolConfigOpt
		{
			get { return _optionalProtocolConfigOpt; }
			internal set { _optionalProtocolConfigOpt = value; }
		}

		/// <summary>
		/// Get/Set Device Properties IE.
		/// IE Mandatory : No
		/// </summary>
		public NORRIRA.Decoder.Messages.L3.IeDeviceProperties OptionalDeviceProperties
		{
			get { return _optionalDeviceProperties; }
			internal set { _optionalDeviceProperties = value; }
		}
		#endregion

		#region Decode Logic
		protected override void DecodeMessage(DataFrame frame, Cursor cursor,
			DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			IePDNType pdnTypeIe = new IePDNType();
			pdnTypeIe.Decode(frame, cursor, context);
			pdnType = pdnTypeIe;

			NORRIRA.Decoder.Messages.L3.IeRequestType requestTypeIe = new NORRIRA.Decoder.Messages.L3.IeRequestType();
			requestTypeIe.Decode(frame, cursor, context);
			requestType = requestTypeIe;

			bool done = false;
			while (!done)
			{
				if (OptionalEsmFlag == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 13u))
				{
					IeESMInformationTransferFlag esmFlag = new IeESMInformationTransferFlag();
					esmFlag.Decode(frame, cursor, context);
					OptionalEsmFlag = esmFlag;
				}
				else if (OptionalAPN == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 40u))
				{
					NORRIRA.Decoder.Messages.L3.IeAccessPointName accessPointName = new NORRIRA.Decoder.Messages.L3.IeAccessPointName();
					accessPointName.Decode(frame, cursor, context);
					OptionalAPN = accessPointName;
				}
				else if (OptionalProtocolConfigOpt == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39u))
				{
					NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions iEProtocolConfigurationOptions = new NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions();
					iEProtocolConfigurationOptions.Decode(frame, cursor, context);
					OptionalProtocolConfigOpt = iEProtocolConfigurationOptions;
				}
				else if (OptionalDeviceProperties == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 12u))
				{
					NORRIRA.Decoder.Messages.L3.IeDeviceProperties deviceProperties = new NORRIRA.Decoder.Messages.L3.IeDeviceProperties();
					deviceProperties.Decode(frame, cursor, context);
					OptionalDeviceProperties = deviceProperties;
				}
				else
				{
					done = true;
				}
			}
		}
		#endregion
	}
}
