/*
 * Turns raw frames into typed message objects for several message kinds, reading fields in order
 * from frame.Data through a shared Cursor that each read moves forward. Each message class has a
 * static IdentifyMessage and a CreateMessage factory that build instances through a protected
 * constructor, and a DecodeMessage override that fills the properties later. Each override calls
 * base.DecodeMessage first, so the inherited fields are read and the cursor sits at the subclass
 * payload before any subclass read. Access Confirm is the only one with nested optional parts,
 * each read only when enough bits remain. The radio parameter messages pass ParameterLength to one
 * parameter decoder.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Norvelio {
	/// <summary>
	/// Release Request message: after the inherited NorvelioReport fields, it adds a single byte,
	/// DeviceType.
	/// </summary>
	[Serializable,
	 GeneratedCodeAttribute("EMPSL",
 "2.0 (C#.NET)"),
	 ParentMessage(12029, typeof(NorvelioReport)),
	 Message((MessageIdentity)0x5E05),
	 DisplayName("Release Request")]
	public class NorvelioReleaseRequestToUe : NorvelioReport {
		/// <summary>
		/// Not found in L3 Message Impacs Document.
		/// </summary>
		private byte _deviceType;
		#region static region - was automatic generated
		/// <summary>
		/// Uses neither cursor nor context; it builds the instance by passing manager, data and
		/// this concrete type to DecodedMessage.InternalCreateMessage.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NorvelioReleaseRequestToUe));
		}
		/// <summary>
		/// Builds the instance directly from an identity that is already known, with no lookup
		/// through the hierarchy.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data) {
			return new NorvelioReleaseRequestToUe(identity, data);
		}
		#endregion
		/// <summary>
		/// Does no decoding; the properties keep their defaults until DecodeMessage runs on this
		/// instance.
		/// </summary>
		protected NorvelioReleaseRequestToUe(MessageIdentity identity, Frame data)
			: base(identity, data) {
		}
		/// <summary>
		/// Not found in L3 Message Impacs Document.
		/// </summary>
		public byte DeviceType {
			get { return _deviceType; }
			// The setter is internal, so outside the assembly DeviceType is read-only;
			// DecodeMessage is the only writer in this code.
			internal set { _deviceType = value; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			// Reads one big-endian byte wherever base.DecodeMessage left the cursor; no bit limit
			// is pushed here, unlike in Access Confirm.
			DeviceType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
    /// <summary>
    /// Access Confirm message: four fixed fields, a fixed-length version string, then an optional
    /// nested product-info block with a further optional part of its own.
    /// </summary>
    [Serializable,
     ParentMessage(12027, typeof(NorvelioReport)),
     Message((MessageIdentity)0x5E04),
     GeneratedCodeAttribute("EMPSL",
 "2.0 (C#.NET)"),
     DisplayName("Access Confirm")]
    public class NorvelioAccessConfirmFromUe : NorvelioReport {
        /// <summary>
        /// Mapping the Device Type information.
        /// </summary>
        private byte _deviceType;
        /// <summary>
        /// Mapping the Establishment cause.
        /// </summary>
        private byte _errorCause;
        /// <summary>
        /// Mapping the UE features.
        /// </summary>
        private ushort _feature;
        /// <summary>
        /// Mapping the Protocol Stack Version.
        /// </summary>
        private IeAsciiString_8bit _protocolStackVersion;
        /// <summary>
        /// Optional Product Information IE
        /// </summary>
        private TagProductInfo _optionalProductInfo;

        #region static region - was automatic generated
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NorvelioAccessConfirmFromUe));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new NorvelioAccessConfirmFromUe(identity, data);
        }

        #endregion

        protected NorvelioAccessConfirmFromUe(MessageIdentity identity, Frame data)
            : base(identity, data) {
        }

        /// <summary>
        /// Mapping the Device Type information.
        /// </summary>
        public byte DeviceType {
            get { return _deviceType; }
            internal set { _deviceType = value; }
        }

        /// <summary>
        /// Mapping the Establishment cause.
        /// </summary>
        public byte ErrorCause {
            get { return _errorCause; }
            internal set { _errorCause = value; }
        }

        /// <summary>
        /// Mapping the UE features.
        /// </summary>
        public ushort Feature {
            get { return _feature; }
            internal set { _feature = value; }
        }

        /// <summary>
        /// Mapping the Protocol Stack Version.
        /// </summary>
        public IeAsciiString_8bit ProtocolStackVersion {
            get { return _protocolStackVersion; }
            internal set { _protocolStackVersion = value; }
        }

        /// <summary>
        /// Optional Product Information IE
        /// </summary>
        public TagProductInfo OptionalProductInfo {
            get { return _optionalProductInfo; }
            internal set { _optionalProductInfo = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            // Caps reads at ParameterLength bytes in bits, for example 20 bytes gives 160 bits;
            // the BitsLeft test below is made while this cap is in force.
            cursor.PushBitLimit(ParameterLength * 8);
            // The finally block pops the cap even when a decode throws, so it does not stay on the
            // cursor the caller goes on using.
            try {
                // The order of reads is the wire order: one byte, one byte, then a two-byte
                // big-endian value, four bytes in all before the string.
                DeviceType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                ErrorCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Feature = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                IeAsciiString_8bit ieProtocolStackVersion = new IeAsciiString_8bit();
                // The length argument is fixed at 6, not read from the frame, so this string
                // always gets the same length.
                ieProtocolStackVersion.Decode(frame, cursor, context, (ushort)6);
                // Assigned only after Decode returns; if it throws, ProtocolStackVersion stays
                // null.
                ProtocolStackVersion = ieProtocolStackVersion;
                // The 10-byte threshold equals the lengths 3 and 7 passed to the two strings that
                // TagProductInfo.Decode reads first; with 79 bits or fewer left, the block is
                // skipped and OptionalProductInfo stays null.
                if (cursor.BitsLeft >= 10 * 8) {
                    // A new block is made for each decode, so a second decode never reuses a block
                    // from an earlier one.
                    TagProductInfo ieProductInfo = new TagProductInfo();
                    ieProductInfo.Decode(frame, cursor, context);
                    OptionalProductInfo = ieProductInfo;
                }
            }
            finally {
                // Restores whatever limit was in force before the push.
                cursor.PopBitLimit();
            }
        }
        /// <summary>
        /// Optional Product Information IE
        /// </summary>
        [Serializable,
         GeneratedCodeAttribute("EMPSL",
     "2.0 (C#.NET)")]
        public class TagProductInfo {
            /// <summary>
            /// Mapping the UE interface version.
            /// </summary>
            private IeAsciiString_8bit _ueInterfaceVersion;

            /// <summary>
            /// Mapping the Product name.
            /// </summary>
            private IeAsciiString_8bit _productName;

            /// <summary>
            /// Optional Pecker IE
            /// </summary>
            private TagPecker _optionalPecker;

            /// <summary>
            /// Mapping the UE interface version.
            /// </summary>
            public IeAsciiString_8bit UeInterfaceVersion {
                get { return _ueInterfaceVersion; }
                internal set { _ueInterfaceVersion = value; }
            }

            /// <summary>
            /// Mapping the Product name.
            /// </summary>
            public IeAsciiString_8bit ProductName {
                get { return _productName; }
                internal set { _productName = value; }
            }

            /// <summary>
            /// Optional Pecker IE
            /// </summary>
            public TagPecker OptionalPecker {
                get { return _optionalPecker; }
                internal set { _optionalPecker = value; }
            }
            /// <summary>
            /// Methode Decode
            /// </summary>
            /// <param name="frame">Mapping the value of param Frame</param>
            /// <param name="cursor">Mapping the value of param Cursor</param>
            /// <param name="context">Mapping the value of param DecoderContext</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                // Reads two fixed-length strings, with lengths 3 and then 7, before looking for
                // the optional pecker part.
                IeAsciiString_8bit ieUeInterfaceVersion = new IeAsciiString_8bit();
                ieUeInterfaceVersion.Decode(frame, cursor, context, (ushort)3);
                UeInterfaceVersion = ieUeInterfaceVersion;
                IeAsciiString_8bit ieProductName = new IeAsciiString_8bit();
                // The product name always gets the length 7, whatever the actual text is.
                ieProductName.Decode(frame, cursor, context, (ushort)7);
                ProductName = ieProductName;
                // Sixteen bits is just the size of the pecker's leading length field; with 15 or
                // fewer bits left, OptionalPecker stays null. Inside Access Confirm, BitsLeft is
                // taken under the limit that class pushed.
                if (cursor.BitsLeft >= 2 * 8) {
                    TagPecker iePecker = new TagPecker();
                    // The pecker is read from the same cursor straight after the product name, so
                    // it has to follow it directly in the frame.
                    iePecker.Decode(frame, cursor, context);
                    OptionalPecker = iePecker;
                }
            }

            /// <summary>
            /// Constructor TagProductInfo
            /// </summary>
            public TagProductInfo() { }

            /// <summary>
            /// Optional Pecker IE
            /// </summary>
            [Serializable,
             GeneratedCodeAttribute("EMPSL",
         "2.0 (C#.NET)")]
            public class TagPecker {
                /// <summary>
                /// UE software version length
                /// </summary>
                private ushort _peckerUeSoftwareVersionLength;

                /// <summary>
                /// UE software version for pecker
                /// </summary>
                private IeAsciiString_8bit _peckerUeSoftwareVersion;

                /// <summary>
                /// UE software version length
                /// </summary>
                public ushort PeckerUeSoftwareVersionLength {
                    get { return _peckerUeSoftwareVersionLength; }
                    internal set { _peckerUeSoftwareVersionLength = value; }
                }

                /// <summary>
                /// UE software version for pecker
                /// </summary>
                public IeAsciiString_8bit PeckerUeSoftwareVersion {
                    get { return _peckerUeSoftwareVersion; }
                    internal set { _peckerUeSoftwareVersion = value; }
                }

                /// <summary>
                /// Reads a length-prefixed string: a 16-bit big-endian count, then a string decoded
                /// with that count.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    // Must come first, because the next decode takes its length from this value; a
                    // prefix of 5, for example, makes a string decode with length 5.
                    PeckerUeSoftwareVersionLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                    IeAsciiString_8bit iePeckerUeSoftwareVersion = new IeAsciiString_8bit();
                    // The length is passed on as read, with no check here against the bits left.
                    iePeckerUeSoftwareVersion.Decode(frame, cursor, context, PeckerUeSoftwareVersionLength);
                    PeckerUeSoftwareVersion = iePeckerUeSoftwareVersion;
                }
            }
        }
    }
	/// <summary>
	/// RRC State message: after the inherited fields, the rest of the payload is decoded as one
	/// other-radio-parameters element.
	/// </summary>
	[Serializable,
	 ParentMessage(65, typeof(NorvelioOtherRadioParametersIndicationFromUe)),
	 Message((MessageIdentity)0x5E42),
	 GeneratedCodeAttribute("EMPSL",
 "2.0 (C#.NET)"),
	 DisplayName("RRC State")]
	public class NorvelioRrcState : NorvelioOtherRadioParametersIndicationFromUe {
		/// <summary>
		/// Holds the element that DecodeMessage produced; it is null until DecodeMessage assigns
		/// it.
		/// </summary>
		private IeOtherRadioParameters _parameters;
		#region static region - was automatic generated
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NorvelioRrcState));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data) {
			return new NorvelioRrcState(identity, data);
		}
		#endregion
		protected NorvelioRrcState(MessageIdentity identity, Frame data)
			: base(identity, data) {
		}
		/// <summary>
		/// The property name is lower-case, unlike the other properties; callers must use it as
		/// spelled.
		/// </summary>
		public IeOtherRadioParameters parameters {
			get { return _parameters; }
			internal set { _parameters = value; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
			// Runs first, so ParameterLength and the cursor position come from the inherited
			// decode.
			base.DecodeMessage(frame, cursor, context);
			IeOtherRadioParameters ieparameters = new IeOtherRadioParameters();
			// The whole ParameterLength is passed to the element decoder; no bit limit is pushed
			// on the cursor here.
			ieparameters.Decode(frame, cursor, context, ParameterLength);
			// Assigned only after Decode returns, so if the element decode throws, parameters
			// stays null.
			parameters = ieparameters;
		}
	}
	/// <summary>
	/// TPC Step Size message: it is decoded just like RRC State, and only its ParentMessage value,
	/// identity and display name differ.
	/// </summary>
	[Serializable,
	 ParentMessage(4, typeof(NorvelioOtherRadioParametersIndicationFromUe)),
	 Message((MessageIdentity)0x5E4F),
	 GeneratedCodeAttribute("EMPSL",
 "2.0 (C#.NET)"),
	 DisplayName("TPC Step Size")]
	public class NorvelioTpcStepSize : NorvelioOtherRadioParametersIndicationFromUe {
		/// <summary>
		/// Holds the decoded element; it is null until DecodeMessage assigns it.
		/// </summary>
		private IeOtherRadioParameters _parameters;
		#region static region - was automatic generated
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NorvelioTpcStepSize));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data) {
			return new NorvelioTpcStepSize(identity, data);
		}
		#endregion
		protected NorvelioTpcStepSize(MessageIdentity identity, Frame data)
			: base(identity, data) {
		}
		public IeOtherRadioParameters parameters {
			get { return _parameters; }
			internal set { _parameters = value; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			IeOtherRadioParameters ieparameters = new IeOtherRadioParameters();
			// Passes the full ParameterLength from the inherited decode to the element decoder.
			ieparameters.Decode(frame, cursor, context, ParameterLength);
			parameters = ieparameters;
		}
	}
	/// <summary>
	/// H-RNTI message: it derives from the basic-radio-parameters indication and decodes its
	/// payload as an IeBasicRadioParameters instead of the other-radio kind.
	/// </summary>
	[Serializable,
	 ParentMessage(86, typeof(NorvelioBasicRadioParametersIndicationFromUe)),
	 Message((MessageIdentity)0x5E12),
	 GeneratedCodeAttribute("EMPSL",
 "2.0 (C#.NET)"),
	 DisplayName("H-RNTI")]
	public class NorvelioHrnti : NorvelioBasicRadioParametersIndicationFromUe {
		/// <summary>
		/// Uses the basic-radio element type to match its base class; the other three radio
		/// messages use IeOtherRadioParameters.
		/// </summary>
		private IeBasicRadioParameters _parameters;
		#region static region - was automatic generated
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NorvelioHrnti));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data) {
			return new NorvelioHrnti(identity, data);
		}
		#endregion
		protected NorvelioHrnti(MessageIdentity identity, Frame data)
			: base(identity, data) {
		}
		public IeBasicRadioParameters parameters {
			get { return _parameters; }
			internal set { _parameters = value; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			IeBasicRadioParameters ieparameters = new IeBasicRadioParameters();
			// Uses the same pattern as the other radio messages: the whole ParameterLength goes to
			// the element decoder, and the result is assigned only after it succeeds.
			ieparameters.Decode(frame, cursor, context, ParameterLength);
			parameters = ieparameters;
		}
	}
	/// <summary>
	/// MM State message: other-radio-parameters decoding, identical to RRC State apart from its
	/// ParentMessage value, identity and display name.
	/// </summary>
	[Serializable,
	 ParentMessage(96, typeof(NorvelioOtherRadioParametersIndicationFromUe)),
	 Message((MessageIdentity)0x5E40),
	 GeneratedCodeAttribute("EMPSL",
 "2.0 (C#.NET)"),
	 DisplayName("MM State")]
	public class NorvelioMmState : NorvelioOtherRadioParametersIndicationFromUe {
		/// <summary>
		/// Stays null until DecodeMessage has run and the element decode has succeeded.
		/// </summary>
		private IeOtherRadioParameters _parameters;
		#region static region - was automatic generated
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NorvelioMmState));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data) {
			return new NorvelioMmState(identity, data);
		}
		#endregion
		protected NorvelioMmState(MessageIdentity identity, Frame data)
			: base(identity, data) {
		}
		public IeOtherRadioParameters parameters {
			get { return _parameters; }
			internal set { _parameters = value; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			IeOtherRadioParameters ieparameters = new IeOtherRadioParameters();
			// The length comes from the inherited decode, so base.DecodeMessage above must run
			// before this call.
			ieparameters.Decode(frame, cursor, context, ParameterLength);
			parameters = ieparameters;
		}
	}
}
