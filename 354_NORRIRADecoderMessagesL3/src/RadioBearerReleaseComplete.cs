/*
 * Decodes the uplink Radio Bearer Release Complete message from a frame into typed properties,
 * after the inherited WcdmaRrcDcchUplinkMessage decoding has run. DecodeMessage reads a six-bit
 * presence bitmap, then the mandatory transaction identifier, then each optional element whose bit
 * is set, in bit order. All of these reads share one cursor, so the call order must match the
 * encoded order. The nested extension classes repeat the same pattern one level down: a bitmap
 * first, then the fields it gates, each level decoded only by its parent. The constructor is
 * protected, so instances come from the static CreateMessage and IdentifyMessage hooks.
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

	/// <summary>
	/// The setters are internal, so only code in this assembly fills the properties. An optional
	/// property stays unassigned when its presence bit is clear.
	/// </summary>
	[Serializable, Obfuscation(Feature = "renaming", Exclude = true), GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.RadioBearerReleaseComplete), ParentMessage(13, typeof(WcdmaRrcDcchUplinkMessage)), DisplayName("Radio Bearer Release Complete (UL-DCCH)")]
	public class RadioBearerReleaseComplete : WcdmaRrcDcchUplinkMessage
	{
		public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions
		{
			get;
			internal set;
		}

		public IeIntegrityProtActivationInfo Optionalul_IntegProtActivationInfo
		{
			get;
			internal set;
		}

		public IeUL_TimingAdvance Optionalul_TimingAdvance
		{
			get;
			internal set;
		}

		public IeActivationTime Optionalcount_C_ActivationTime
		{
			get;
			internal set;
		}

		public IeRB_ActivationTimeInfoList Optionaldummy
		{
			get;
			internal set;
		}

		public IeUL_CounterSynchronisationInfo Optionalul_CounterSynchronisationInfo
		{
			get;
			internal set;
		}

		/// <summary>
		/// Holds the six presence bits that DecodeMessage reads first. Bit 0 gates
		/// ul_IntegProtActivationInfo, bits 1 to 4 gate the next four optional properties in
		/// declaration order of decoding, and bit 5 gates OptionallaterNonCriticalExtensions.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
		{
			get;
			internal set;
		}

		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TaglaterNonCriticalExtensions
		{
			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagv770NonCriticalExtensions
			{
				/// <summary>
				/// Has no fields, and its Decode reads nothing. Creating it consumes no bits, so
				/// its only information is that it is present.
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

				public IeRadioBearerReleaseComplete_v770ext_IEs radioBearerReleaseComplete_v770ext
				{
					get;
					internal set;
				}

				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions
				{
					get;
					internal set;
				}

				public Tagv770NonCriticalExtensions()
				{
				}

				/// <summary>
				/// Unlike the outer levels, this one-bit bitmap comes before a mandatory element.
				/// The v770 extension IEs are always decoded, and only nonCriticalExtensions
				/// depends on bit 0.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap ie_bitmap = new IeAsn1OptionalBitmap();
					ie_bitmap.Decode(frame, cursor, context, 1);
					this.BitmapOfOptionalFlagsv770NonCriticalExtensions = ie_bitmap;
					IeRadioBearerReleaseComplete_v770ext_IEs ie_radioBearerReleaseComplete_v770ext = new IeRadioBearerReleaseComplete_v770ext_IEs();
					ie_radioBearerReleaseComplete_v770ext.Decode(frame, cursor, context);
					this.radioBearerReleaseComplete_v770ext = ie_radioBearerReleaseComplete_v770ext;
					if (this.BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
						TagnonCriticalExtensions ie_nonCriticalExtensions = new TagnonCriticalExtensions();
						ie_nonCriticalExtensions.Decode(frame, cursor, context);
						this.OptionalnonCriticalExtensions = ie_nonCriticalExtensions;
					}
				}
			}

			public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions
			{
				get;
				internal set;
			}

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions
			{
				get;
				internal set;
			}

			public IeAsn1PerDynamicBitString OptionalradioBearerReleaseComplete_r3_add_ext
			{
				get;
				internal set;
			}

			public TaglaterNonCriticalExtensions()
			{
			}

			/// <summary>
			/// Example: with bit 0 clear and bit 1 set, r3_add_ext is skipped and its property
			/// stays unassigned, and decoding goes straight to the v770 block. When both bits are
			/// set, the bit string must be read before the v770 block, because both come from the
			/// same cursor.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap ie_bitmap = new IeAsn1OptionalBitmap();
				ie_bitmap.Decode(frame, cursor, context, 2);
				this.BitmapOfOptionalFlagslaterNonCriticalExtensions = ie_bitmap;
				if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
				{
					IeAsn1PerDynamicBitString ie_radioBearerReleaseComplete_r3_add_ext = new IeAsn1PerDynamicBitString();
					ie_radioBearerReleaseComplete_r3_add_ext.Decode(frame, cursor, context);
					this.OptionalradioBearerReleaseComplete_r3_add_ext = ie_radioBearerReleaseComplete_r3_add_ext;
				}
				if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
				{
					Tagv770NonCriticalExtensions ie_v770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
					ie_v770NonCriticalExtensions.Decode(frame, cursor, context);
					this.Optionalv770NonCriticalExtensions = ie_v770NonCriticalExtensions;
				}
			}
		}

		/// <summary>
		/// Ignores its cursor and context. It asks DecodedMessage.InternalCreateMessage for a
		/// message of this type from the manager and frame without inspecting any bits.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RadioBearerReleaseComplete));
		}

		/// <summary>
		/// The constructor this calls only passes the identity and frame to the base class. No
		/// decoding happens here; DecodeMessage fills the properties.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RadioBearerReleaseComplete(identity, data);
		}

		protected RadioBearerReleaseComplete(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The inherited part is decoded first, so the cursor sits past it before this
			// message's own bitmap is read.
			base.DecodeMessage(frame, cursor, context);
			IeAsn1OptionalBitmap ie_bitmap = new IeAsn1OptionalBitmap();
			// Six presence bits, one for each optional element below. They come before the
			// transaction identifier, which is mandatory and is decoded whatever the bitmap holds.
			ie_bitmap.Decode(frame, cursor, context, 6);
			this.BitmapOfOptionalFlags = ie_bitmap;
			IeRRC_TransactionIdentifier ie_rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
			ie_rrc_TransactionIdentifier.Decode(frame, cursor, context);
			this.rrc_TransactionIdentifier = ie_rrc_TransactionIdentifier;
			// Each optional element is decoded only if its bit is set, in ascending bit order.
			// Example: a bitmap with only bits 1 and 4 set yields the timing advance and the
			// counter synchronisation info. The other four optional properties are then left
			// unassigned.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeIntegrityProtActivationInfo ie_ul_IntegProtActivationInfo = new IeIntegrityProtActivationInfo();
				ie_ul_IntegProtActivationInfo.Decode(frame, cursor, context);
				this.Optionalul_IntegProtActivationInfo = ie_ul_IntegProtActivationInfo;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeUL_TimingAdvance ie_ul_TimingAdvance = new IeUL_TimingAdvance();
				ie_ul_TimingAdvance.Decode(frame, cursor, context);
				this.Optionalul_TimingAdvance = ie_ul_TimingAdvance;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeActivationTime ie_count_C_ActivationTime = new IeActivationTime();
				ie_count_C_ActivationTime.Decode(frame, cursor, context);
				this.Optionalcount_C_ActivationTime = ie_count_C_ActivationTime;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeRB_ActivationTimeInfoList ie_dummy = new IeRB_ActivationTimeInfoList();
				ie_dummy.Decode(frame, cursor, context);
				this.Optionaldummy = ie_dummy;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				IeUL_CounterSynchronisationInfo ie_ul_CounterSynchronisationInfo = new IeUL_CounterSynchronisationInfo();
				ie_ul_CounterSynchronisationInfo.Decode(frame, cursor, context);
				this.Optionalul_CounterSynchronisationInfo = ie_ul_CounterSynchronisationInfo;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				TaglaterNonCriticalExtensions ie_laterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
				ie_laterNonCriticalExtensions.Decode(frame, cursor, context);
				this.OptionallaterNonCriticalExtensions = ie_laterNonCriticalExtensions;
			}
		}
	}
}
