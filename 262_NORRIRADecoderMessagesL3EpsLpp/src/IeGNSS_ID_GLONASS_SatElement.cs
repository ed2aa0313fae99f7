using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute]
	public class IeGNSS_ID_GLONASS_SatElement {
		private byte m_ellipsis;
		private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
		private IeSV_ID m_svID;
		private IeGNSS_SignalIDs m_signalsAvailable;
		private System.Nullable<sbyte> m_OptionalchannelNumber;
		private IeGNSS_ID_GLONASS_SatElement.TagExtension m_OptionalExtension;
		public byte ellipsis {
			get {
				return m_ellipsis;
			}
			internal set {
				m_ellipsis = value;
			}
		}
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {
			get {
				return m_BitmapOfOptionalFlags;
			}
			internal set {
				m_BitmapOfOptionalFlags = value;
			}
		}
		public IeSV_ID svID {
			get {
				return this.m_svID;
			}
			internal set {
				this.m_svID = value;
			}
		}
		public IeGNSS_SignalIDs signalsAvailable {
			get {
				return m_signalsAvailable;
			}
			internal set {
				m_signalsAvailable = value;
			}
		}
		public System.Nullable<sbyte> OptionalchannelNumber {
			get {
				return m_OptionalchannelNumber;
			}
			internal set {
				m_OptionalchannelNumber = value;
			}
		}
		public IeGNSS_ID_GLONASS_SatElement.TagExtension OptionalExtension {
			get {
				return m_OptionalExtension;
			}
			internal set {
				m_OptionalExtension = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			this.ellipsis = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			// attribute IE-GNSS-ID-GLONASS-SatElement.BitmapOfOptionalFlagsElement mandatory
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags1 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags1.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags1;
			// attribute IE-GNSS-ID-GLONASS-SatElement.SvID mandatory
			{
				IeSV_ID svID2 = new IeSV_ID();
				svID2.Decode(frame, cursor, context);
				this.svID = svID2;
			}
			// attribute IE-GNSS-ID-GLONASS-SatElement.SignalsAvailable mandatory
			{
				IeGNSS_SignalIDs signalsAvailable3 = new IeGNSS_SignalIDs();
				signalsAvailable3.Decode(frame, cursor, context);
				this.signalsAvailable = signalsAvailable3;
			}
			// attribute channelNumber optional
			if ((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) 
						== true)) {
				this.OptionalchannelNumber = ((sbyte)((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) - 7)));
			}
			if ((this.ellipsis == 1)) {
				IeGNSS_ID_GLONASS_SatElement.TagExtension optionalExtension4 = new IeGNSS_ID_GLONASS_SatElement.TagExtension();
				optionalExtension4.Decode(frame, cursor, context);
				this.OptionalExtension = optionalExtension4;
			}
		}
		public IeGNSS_ID_GLONASS_SatElement() {
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute]
		public class TagExtension {
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
				get {
					return m_BitmapLength;
				}
				internal set {
					m_BitmapLength = value;
				}
			}
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
				get {
					return m_BitmapOfOptionalFlagsExtension;
				}
				internal set {
					m_BitmapOfOptionalFlagsExtension = value;
				}
			}
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
				get {
					return m_UnknownExtensionAddition;
				}
				internal set {
					m_UnknownExtensionAddition = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				// attribute IE-GNSS-ID-GLONASS-SatElement.Extension5.BitmapLength mandatory
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
				bitmapLength.Decode(frame, cursor, context);
				this.BitmapLength = bitmapLength;
				// attribute IE-GNSS-ID-GLONASS-SatElement.Extension5.BitmapOfOptionalFlagsExtension mandatory
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (long)((ulong)((((ulong)(this.BitmapLength.Value))+1UL))));
				this.BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
				// attribute IE-GNSS-ID-GLONASS-SatElement.Extension5.UnknownExtensionAddition mandatory
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAddition3 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
				unknownExtensionAddition3.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
				this.UnknownExtensionAddition = unknownExtensionAddition3;
			}
			public TagExtension() {
			}
		}
	}
}
