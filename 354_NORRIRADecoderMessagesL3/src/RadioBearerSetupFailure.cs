/*
 * Decodes the uplink Radio Bearer Setup Failure message into typed properties, after the inherited
 * uplink message decoding has run. DecodeMessage reads a two-bit presence bitmap, then two
 * mandatory elements (transaction identifier and failure cause), then the optional bearer list and
 * the later extensions as their bits allow. Everything is read through one shared cursor, so the
 * order of calls is the encoded order. The extension class has its own two-bit bitmap, and its
 * innermost type reads no data.
 */
namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.IdentityRepository;

	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.RadioBearerSetupFailure), ParentMessage(16, typeof(WcdmaRrcDcchUplinkMessage)), Obfuscation(Feature = "renaming", Exclude = true), DisplayName("Radio Bearer Setup Failure (UL-DCCH)")]
	public class RadioBearerSetupFailure : WcdmaRrcDcchUplinkMessage
	{
		public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions
		{
			get;
			internal set;
		}

		/// <summary>
		/// Bit 0 gates OptionalpotentiallySuccesfulBearerList and bit 1 gates
		/// OptionallaterNonCriticalExtensions. Neither bit affects the two mandatory elements.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public IeRB_IdentityList OptionalpotentiallySuccesfulBearerList
		{
			get;
			internal set;
		}

		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
		{
			get;
			internal set;
		}

		public IeFailureCauseWithProtErr failureCause
		{
			get;
			internal set;
		}

		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TaglaterNonCriticalExtensions
		{
			/// <summary>
			/// Has no fields, and its Decode is empty. Setting its property records presence only
			/// and consumes nothing from the cursor.
			/// </summary>
			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagnonCriticalExtensions
			{

				public TagnonCriticalExtensions()
				{
				}
                
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}

			public TagnonCriticalExtensions OptionalnonCriticalExtensions
			{
				get;
				internal set;
			}

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions
			{
				get;
				internal set;
			}

			public IeAsn1PerDynamicBitString OptionalradioBearerSetupFailure_r3_add_ext
			{
				get;
				internal set;
			}

			public TaglaterNonCriticalExtensions()
			{
			}

			/// <summary>
			/// Unlike the release complete message, there is no intermediate versioned block here:
			/// bit 1 leads straight to the empty type. Example: with both bits set, the dynamic bit
			/// string is read, then an empty nonCriticalExtensions object is attached without
			/// reading further.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap ie_bitmap = new IeAsn1OptionalBitmap();
				ie_bitmap.Decode(frame, cursor, context, 2);
				this.BitmapOfOptionalFlagslaterNonCriticalExtensions = ie_bitmap;
				if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
				{
					IeAsn1PerDynamicBitString ie_radioBearerSetupFailure_r3_add_ext = new IeAsn1PerDynamicBitString();
					ie_radioBearerSetupFailure_r3_add_ext.Decode(frame, cursor, context);
					this.OptionalradioBearerSetupFailure_r3_add_ext = ie_radioBearerSetupFailure_r3_add_ext;
				}
				if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
				{
					TagnonCriticalExtensions ie_nonCriticalExtensions = new TagnonCriticalExtensions();
					ie_nonCriticalExtensions.Decode(frame, cursor, context);
					this.OptionalnonCriticalExtensions = ie_nonCriticalExtensions;
				}
			}
		}

		/// <summary>
		/// Uses only the manager and frame data. The cursor and context parameters are not
		/// consulted.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RadioBearerSetupFailure));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RadioBearerSetupFailure(identity, data);
		}

		protected RadioBearerSetupFailure(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Runs the inherited decoding first, so the cursor is positioned at this message's
			// bitmap.
			base.DecodeMessage(frame, cursor, context);
			IeAsn1OptionalBitmap ie_bitmap = new IeAsn1OptionalBitmap();
			ie_bitmap.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = ie_bitmap;
			IeRRC_TransactionIdentifier ie_rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
			ie_rrc_TransactionIdentifier.Decode(frame, cursor, context);
			this.rrc_TransactionIdentifier = ie_rrc_TransactionIdentifier;
			// The failure cause is mandatory and lies between the transaction identifier and the
			// optional elements, so it is decoded regardless of the bitmap. Reordering these calls
			// would make every later element start at the wrong position.
			IeFailureCauseWithProtErr ie_failureCause = new IeFailureCauseWithProtErr();
			ie_failureCause.Decode(frame, cursor, context);
			this.failureCause = ie_failureCause;
			// Example: bitmap bits 0 clear and 1 set, so the bearer list is skipped and its
			// property stays unassigned, and only the later extensions are decoded.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeRB_IdentityList ie_potentiallySuccesfulBearerList = new IeRB_IdentityList();
				ie_potentiallySuccesfulBearerList.Decode(frame, cursor, context);
				this.OptionalpotentiallySuccesfulBearerList = ie_potentiallySuccesfulBearerList;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				TaglaterNonCriticalExtensions ie_laterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
				ie_laterNonCriticalExtensions.Decode(frame, cursor, context);
				this.OptionallaterNonCriticalExtensions = ie_laterNonCriticalExtensions;
			}
		}
	}
}
