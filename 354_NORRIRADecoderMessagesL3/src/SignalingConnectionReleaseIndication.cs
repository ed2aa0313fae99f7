/*
 * Decodes the uplink Signalling Connection Release Indication message into typed properties, after
 * the inherited uplink message decoding has run. DecodeMessage reads a one-bit presence bitmap,
 * then the CN domain identity straight from the frame bytes rather than through an IE object, then
 * the later extensions if the bit is set. The extension chain nests two levels. Its outer bitmap
 * gates an r3 bit string and the v860 block. That block has a one-bit bitmap, a mandatory v860
 * element and an optional empty type. All levels share the caller's cursor, so decoding order
 * equals encoded order.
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

	[Serializable, Obfuscation(Feature = "renaming", Exclude = true), ParentMessage(22, typeof(WcdmaRrcDcchUplinkMessage)), Message(MessageIdentity.SignallingConnectionReleaseIndication), GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Signalling Connection Release Indication (UL-DCCH)")]
	public class SignalingConnectionReleaseIndication : WcdmaRrcDcchUplinkMessage
	{
		public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions
		{
			get;
			internal set;
		}

		public CN_DomainIdentity cn_DomainIdentity
		{
			get;
			internal set;
		}

		/// <summary>
		/// Holds a single presence bit; bit 0 gates OptionallaterNonCriticalExtensions.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TaglaterNonCriticalExtensions
		{
			/// <summary>
			/// Decoded only when bit 1 of the enclosing extension bitmap is set.
			/// </summary>
			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagv860nonCriticalExtentions
			{
				[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagnonCriticalExtensions
				{

					public TagnonCriticalExtensions()
					{
					}
                    
					/// <summary>
					/// Empty, so attaching this type records presence and reads no bits.
					/// </summary>
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
					}
				}

				public TagnonCriticalExtensions OptionalnonCriticalExtensions
				{
					get;
					internal set;
				}

				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860nonCriticalExtentions
				{
					get;
					internal set;
				}

				public IeSignallingConnectionReleaseIndication_v860ext signallingConnectionReleaseIndication_v860ext
				{
					get;
					internal set;
				}

				public Tagv860nonCriticalExtentions()
				{
				}

				/// <summary>
				/// The one-bit bitmap is read before the mandatory v860 element, which is always
				/// decoded. Only the empty nonCriticalExtensions depends on bit 0.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap ie_bitmap = new IeAsn1OptionalBitmap();
					ie_bitmap.Decode(frame, cursor, context, 1);
					this.BitmapOfOptionalFlagsv860nonCriticalExtentions = ie_bitmap;
					IeSignallingConnectionReleaseIndication_v860ext ie_signallingConnectionReleaseIndication_v860ext = new IeSignallingConnectionReleaseIndication_v860ext();
					ie_signallingConnectionReleaseIndication_v860ext.Decode(frame, cursor, context);
					this.signallingConnectionReleaseIndication_v860ext = ie_signallingConnectionReleaseIndication_v860ext;
					if (this.BitmapOfOptionalFlagsv860nonCriticalExtentions.BitFlagIsValidAndEnabled(0))
					{
						TagnonCriticalExtensions ie_nonCriticalExtensions = new TagnonCriticalExtensions();
						ie_nonCriticalExtensions.Decode(frame, cursor, context);
						this.OptionalnonCriticalExtensions = ie_nonCriticalExtensions;
					}
				}
			}

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions
			{
				get;
				internal set;
			}

			public IeAsn1PerDynamicBitString OptionalsignallingConnectionReleaseIndication_r3_add_ext
			{
				get;
				internal set;
			}

			public Tagv860nonCriticalExtentions Optionalv860nonCriticalExtentions
			{
				get;
				internal set;
			}

			public TaglaterNonCriticalExtensions()
			{
			}

			/// <summary>
			/// Example: bits 0 and 1 both set means the r3 bit string is read first, then the v860
			/// block from the same cursor. With both clear, neither property is assigned and only
			/// the two-bit bitmap is consumed.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap ie_bitmap = new IeAsn1OptionalBitmap();
				ie_bitmap.Decode(frame, cursor, context, 2);
				this.BitmapOfOptionalFlagslaterNonCriticalExtensions = ie_bitmap;
				if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
				{
					IeAsn1PerDynamicBitString ie_signallingConnectionReleaseIndication_r3_add_ext = new IeAsn1PerDynamicBitString();
					ie_signallingConnectionReleaseIndication_r3_add_ext.Decode(frame, cursor, context);
					this.OptionalsignallingConnectionReleaseIndication_r3_add_ext = ie_signallingConnectionReleaseIndication_r3_add_ext;
				}
				if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
				{
					Tagv860nonCriticalExtentions ie_v860nonCriticalExtentions = new Tagv860nonCriticalExtentions();
					ie_v860nonCriticalExtentions.Decode(frame, cursor, context);
					this.Optionalv860nonCriticalExtentions = ie_v860nonCriticalExtentions;
				}
			}
		}

		/// <summary>
		/// Builds the message from the manager and frame alone, without looking at the cursor or
		/// context.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(SignalingConnectionReleaseIndication));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// The constructor only passes the identity and frame to the base class; the fields are
			// filled later by DecodeMessage.
			return new SignalingConnectionReleaseIndication(identity, data);
		}

		protected SignalingConnectionReleaseIndication(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeAsn1OptionalBitmap ie_bitmap = new IeAsn1OptionalBitmap();
			// One presence bit, read before the mandatory CN domain identity.
			ie_bitmap.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = ie_bitmap;
			// Takes the value that DataBitConverter reads from the raw frame bytes at the cursor,
			// with a length argument of 1, and casts it through int to CN_DomainIdentity. It does
			// not go through an IE Decode method like the other fields.
			this.cn_DomainIdentity = (CN_DomainIdentity)((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			// If bit 0 is clear, OptionallaterNonCriticalExtensions stays unassigned and decoding
			// of this message ends after the domain identity.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				TaglaterNonCriticalExtensions ie_laterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
				ie_laterNonCriticalExtensions.Decode(frame, cursor, context);
				this.OptionallaterNonCriticalExtensions = ie_laterNonCriticalExtensions;
			}
		}
	}
}
