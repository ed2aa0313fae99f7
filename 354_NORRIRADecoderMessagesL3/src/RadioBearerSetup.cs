/*
 * Turns the bits of one downlink radio bearer setup message into a tree of objects. It reads
 * fields in wire order from a Frame through a single Cursor that every nested Decode call shares
 * and advances. DecodeMessage picks one of two top branches from an index read with width 1. The
 * later branch climbs a ladder of further two-way choices; at each level it either ends in a
 * release-specific body or steps to the next level. Every body and extension container first reads
 * a small optional-flag bitmap, then its mandatory element, then only the optional children whose
 * flag is set. Because the position is shared, the order of these calls is the format itself:
 * moving or skipping any call shifts everything read after it.
 */
using System;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Message type bound by its attributes to the RadioBearerSetup identity and to
	/// WcdmaRrcDcchDownlinkMessage as parent. The static IdentifyMessage and CreateMessage hooks
	/// build instances, and DecodeMessage fills the branch properties declared below.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.RadioBearerSetup)]
	[DisplayName("Radio Bearer Setup (DL-DCCH)")]
	[ParentMessage(14, typeof(WcdmaRrcDcchDownlinkMessage))]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[Serializable]
	public class RadioBearerSetup : WcdmaRrcDcchDownlinkMessage
	{
		/// <summary>
		/// Identification hook that builds the message without looking at the cursor or the
		/// context. It hands the manager, the frame and this class's type to
		/// DecodedMessage.InternalCreateMessage and returns whatever that call produces.
		/// </summary>
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(RadioBearerSetup));
		}
		/// <summary>
		/// Factory that only forwards the identity and the frame to the protected constructor. No
		/// decoding happens here, so the returned message has its branch properties unset until
		/// DecodeMessage runs.
		/// </summary>
		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new RadioBearerSetup(identity, data);
		}
		/// <summary>
		/// Protected so that outside code obtains instances through CreateMessage; all state passes
		/// straight to the base constructor and the body adds nothing.
		/// </summary>
		protected RadioBearerSetup(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		/// <summary>
		/// Raw index of the top-level branch as read by DecodeMessage: 0 selects Optionalr3, 1
		/// selects Optionallater_than_r3, and any other value leaves both branch properties null.
		/// </summary>
		public byte _choice_2 { get; internal set; }
		/// <summary>
		/// Filled only when _choice_2 is 0 and stays null otherwise, so readers must test it before
		/// use.
		/// </summary>
		public Tagr3 Optionalr3 { get; internal set; }
		/// <summary>
		/// Filled only when _choice_2 is 1; at most one of this property and Optionalr3 is non-null
		/// after decoding.
		/// </summary>
		public Taglater_than_r3 Optionallater_than_r3 { get; internal set; }
		/// <summary>
		/// Decodes the message body after the base part, advancing the shared cursor. The result is
		/// reported only through the properties above, and the method returns as soon as the chosen
		/// branch has been decoded.
		/// </summary>
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Runs first so that whatever the base class reads from the shared cursor is consumed
			// before the branch index; calling it later would make the index come from the wrong
			// position.
			base.DecodeMessage(frame, cursor, context);
			// Reads the branch index with a width of 1 from the frame data at the cursor and
			// narrows it to a byte; the switch below expects this value to be 0 or 1.
			_choice_2 = (byte) global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
				// Any other index decodes nothing further and leaves both branch properties null,
				// so callers see a message with no body.
				default:
				return;
				case 0:
					// Example: an index of 0 builds Tagr3 and decodes it from the current cursor
					// position. Optionalr3 is assigned only after that Decode returns, so if
					// decoding throws it stays null.
					var temp_4 = new Tagr3();
					temp_4.Decode(frame, cursor, context);
					Optionalr3 = temp_4;
				return;
				case 1:
					// Index 1 takes the later-release path, whose Decode reads a transaction
					// identifier and then a chain of further branch indices.
					var temp_5 = new Taglater_than_r3();
					temp_5.Decode(frame, cursor, context);
					Optionallater_than_r3 = temp_5;
				return;
			}
		}
		/// <summary>
		/// Body of the earliest branch: a one-flag bitmap, the mandatory radioBearerSetup_r3
		/// element and, when flag 0 is set, the v3a0 extension container.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagr3
		{
			/// <summary>
			/// Presence flags read before any other field of this container; index 0 gates
			/// Optionalv3a0NonCriticalExtensions.
			/// </summary>
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }
			public IeRadioBearerSetup_r3_IEs radioBearerSetup_r3 { get; internal set; }
			public Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions { get; internal set; }
			/// <summary>
			/// Reads the bitmap, the mandatory element and the optional extension in that order,
			/// each step continuing from where the previous one left the cursor.
			/// </summary>
			public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				var temp_6 = new IeAsn1OptionalBitmap();
				// The count 1 is the number of flags the bitmap reads. It must match the number of
				// optional children tested below, or the mandatory element would start at the
				// wrong position.
				temp_6.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagsr3 = temp_6;
				var temp_7 = new IeRadioBearerSetup_r3_IEs();
				temp_7.Decode(frame, cursor, context);
				radioBearerSetup_r3 = temp_7;
				// Example: with flag 0 clear nothing more is read,
				// Optionalv3a0NonCriticalExtensions stays null and the cursor sits just past
				// radioBearerSetup_r3.
				if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
				{
					var temp_8 = new Tagv3a0NonCriticalExtensions();
					temp_8.Decode(frame, cursor, context);
					Optionalv3a0NonCriticalExtensions = temp_8;
				}
			}
			/// <summary>
			/// Extension container nested under Tagr3, with the same shape as its parent: one flag,
			/// the mandatory v3a0 element, then an optional next container gated by flag 0.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class Tagv3a0NonCriticalExtensions
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions { get; internal set; }
				public IeRadioBearerSetup_v3a0ext radioBearerSetup_v3a0ext { get; internal set; }
				public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
				/// <summary>
				/// Same three-step order as Tagr3.Decode: bitmap, mandatory element, then the gated
				/// child.
				/// </summary>
				public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
				{
					var temp_9 = new IeAsn1OptionalBitmap();
					temp_9.Decode(frame, cursor, context, 1);
					BitmapOfOptionalFlagsv3a0NonCriticalExtensions = temp_9;
					var temp_10 = new IeRadioBearerSetup_v3a0ext();
					temp_10.Decode(frame, cursor, context);
					radioBearerSetup_v3a0ext = temp_10;
					// Flag 0 of this container's own bitmap, not of the parent's, decides whether
					// TaglaterNonCriticalExtensions is read.
					if (BitmapOfOptionalFlagsv3a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
						var temp_11 = new TaglaterNonCriticalExtensions();
						temp_11.Decode(frame, cursor, context);
						OptionallaterNonCriticalExtensions = temp_11;
					}
				}
				/// <summary>
				/// Container with no mandatory element; a two-flag bitmap gates a raw bit string
				/// and the v4b0 container, in that order.
				/// </summary>
				[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class TaglaterNonCriticalExtensions
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
					public IeAsn1PerDynamicBitString OptionalradioBearerSetup_r3_add_ext { get; internal set; }
					public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }
					public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
					{
						var temp_12 = new IeAsn1OptionalBitmap();
						// Two flags here: index 0 gates the bit string and index 1 gates the next
						// container, and both are read from this bitmap before either child.
						temp_12.Decode(frame, cursor, context, 2);
						BitmapOfOptionalFlagslaterNonCriticalExtensions = temp_12;
						// The bit string is kept undecoded as IeAsn1PerDynamicBitString, but it
						// must still be read when present so the cursor lands on the following
						// container.
						if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{
							var temp_13 = new IeAsn1PerDynamicBitString();
							temp_13.Decode(frame, cursor, context);
							OptionalradioBearerSetup_r3_add_ext = temp_13;
						}
						// Example: flags 0 then 1 skip the bit string and go straight to
						// Tagv4b0NonCriticalExtensions; flags 1 then 1 read both, bit string
						// first.
						if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
						{
							var temp_14 = new Tagv4b0NonCriticalExtensions();
							temp_14.Decode(frame, cursor, context);
							Optionalv4b0NonCriticalExtensions = temp_14;
						}
					}
					/// <summary>
					/// Next link in the r3 extension chain: one flag, the mandatory v4b0 element
					/// and an optional v590 container.
					/// </summary>
					[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class Tagv4b0NonCriticalExtensions
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }
						public IeRadioBearerSetup_v4b0ext_IEs radioBearerSetup_v4b0ext { get; internal set; }
						public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }
						/// <summary>
						/// The mandatory element is decoded whatever the flag says; only the
						/// following container depends on it.
						/// </summary>
						public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
						{
							var temp_15 = new IeAsn1OptionalBitmap();
							temp_15.Decode(frame, cursor, context, 1);
							BitmapOfOptionalFlagsv4b0NonCriticalExtensions = temp_15;
							var temp_16 = new IeRadioBearerSetup_v4b0ext_IEs();
							temp_16.Decode(frame, cursor, context);
							radioBearerSetup_v4b0ext = temp_16;
							if (BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
							{
								var temp_17 = new Tagv590NonCriticalExtensions();
								temp_17.Decode(frame, cursor, context);
								Optionalv590NonCriticalExtensions = temp_17;
							}
						}
						/// <summary>
						/// Next link in the r3 chain: one flag, the mandatory v590 element and an
						/// optional v5d0 container.
						/// </summary>
						[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						[Serializable]
						public class Tagv590NonCriticalExtensions
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }
							public IeRadioBearerSetup_v590ext_IEs radioBearerSetup_v590ext { get; internal set; }
							public Tagv5d0NonCriticalExtenstions Optionalv5d0NonCriticalExtenstions { get; internal set; }
							public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
							{
								var temp_18 = new IeAsn1OptionalBitmap();
								temp_18.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagsv590NonCriticalExtensions = temp_18;
								var temp_19 = new IeRadioBearerSetup_v590ext_IEs();
								temp_19.Decode(frame, cursor, context);
								radioBearerSetup_v590ext = temp_19;
								if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
								{
									var temp_20 = new Tagv5d0NonCriticalExtenstions();
									temp_20.Decode(frame, cursor, context);
									Optionalv5d0NonCriticalExtenstions = temp_20;
								}
							}
							/// <summary>
							/// Next link in the r3 chain: one flag, the mandatory v5d0 element and
							/// an optional v690 container.
							/// </summary>
							[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							[Serializable]
							public class Tagv5d0NonCriticalExtenstions
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5d0NonCriticalExtenstions { get; internal set; }
								public IeRadioBearerSetup_v5d0ext_IEs radioBearerSetup_v5d0ext { get; internal set; }
								public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }
								public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
								{
									var temp_21 = new IeAsn1OptionalBitmap();
									temp_21.Decode(frame, cursor, context, 1);
									BitmapOfOptionalFlagsv5d0NonCriticalExtenstions = temp_21;
									var temp_22 = new IeRadioBearerSetup_v5d0ext_IEs();
									temp_22.Decode(frame, cursor, context);
									radioBearerSetup_v5d0ext = temp_22;
									if (BitmapOfOptionalFlagsv5d0NonCriticalExtenstions.BitFlagIsValidAndEnabled(0))
									{
										var temp_23 = new Tagv690NonCriticalExtensions();
										temp_23.Decode(frame, cursor, context);
										Optionalv690NonCriticalExtensions = temp_23;
									}
								}
								/// <summary>
								/// Last populated link of the r3 chain: one flag, the mandatory
								/// v690 element and an optional terminal container.
								/// </summary>
								[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								[Serializable]
								public class Tagv690NonCriticalExtensions
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
									public IeRadioBearerSetup_v690ext_IEs radioBearerSetup_v690ext { get; internal set; }
									public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
									public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
									{
										var temp_24 = new IeAsn1OptionalBitmap();
										temp_24.Decode(frame, cursor, context, 1);
										BitmapOfOptionalFlagsv690NonCriticalExtensions = temp_24;
										var temp_25 = new IeRadioBearerSetup_v690ext_IEs();
										temp_25.Decode(frame, cursor, context);
										radioBearerSetup_v690ext = temp_25;
										if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
										{
											var temp_26 = new TagnonCriticalExtensions();
											temp_26.Decode(frame, cursor, context);
											OptionalnonCriticalExtensions = temp_26;
										}
									}
									/// <summary>
									/// Terminal container of the r3 chain. Its Decode reads
									/// nothing, so choosing it leaves the cursor where it was, and
									/// a non-null OptionalnonCriticalExtensions only records that
									/// the flag was set.
									/// </summary>
									[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									[Serializable]
									public class TagnonCriticalExtensions
									{
										public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
										{
										}
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Later-release branch: a transaction identifier followed by a two-way choice between the
		/// r4 body and the next critical-extension level.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Taglater_than_r3
		{
			/// <summary>
			/// Set on every pass through Decode that gets past its first step, before any branch
			/// index is read.
			/// </summary>
			public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
			/// <summary>
			/// Branch index for this level: 0 fills Optionalr4, 1 fills OptionalcriticalExtensions,
			/// and anything else fills neither.
			/// </summary>
			public byte _choice_4 { get; internal set; }
			public Tagr4 Optionalr4 { get; internal set; }
			public TagcriticalExtensions OptionalcriticalExtensions { get; internal set; }
			public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				// Must come before the index read, because the identifier sits right after the
				// top-level index; swapping these steps would misread both fields.
				var temp_27 = new IeRRC_TransactionIdentifier();
				temp_27.Decode(frame, cursor, context);
				rrc_TransactionIdentifier = temp_27;
				// The same width-1 read as at the top level; the cursor has already moved past the
				// transaction identifier.
				_choice_4 = (byte) global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (_choice_4)
				{
					// Unrecognised index: returns with the identifier set and both branch
					// properties null.
					default:
					return;
					case 0:
						var temp_28 = new Tagr4();
						temp_28.Decode(frame, cursor, context);
						Optionalr4 = temp_28;
					return;
					case 1:
						var temp_29 = new TagcriticalExtensions();
						temp_29.Decode(frame, cursor, context);
						OptionalcriticalExtensions = temp_29;
					return;
				}
			}
			/// <summary>
			/// r4 body: a one-flag bitmap, the mandatory radioBearerSetup_r4 element and the v4d0
			/// container when flag 0 is set.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class Tagr4
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr4 { get; internal set; }
				public IeRadioBearerSetup_r4_IEs radioBearerSetup_r4 { get; internal set; }
				public Tagv4d0NonCriticalExtensions Optionalv4d0NonCriticalExtensions { get; internal set; }
				public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
				{
					var temp_30 = new IeAsn1OptionalBitmap();
					temp_30.Decode(frame, cursor, context, 1);
					BitmapOfOptionalFlagsr4 = temp_30;
					var temp_31 = new IeRadioBearerSetup_r4_IEs();
					temp_31.Decode(frame, cursor, context);
					radioBearerSetup_r4 = temp_31;
					// Only the single flag read above is consulted; when it is off,
					// Optionalv4d0NonCriticalExtensions stays null.
					if (BitmapOfOptionalFlagsr4.BitFlagIsValidAndEnabled(0))
					{
						var temp_32 = new Tagv4d0NonCriticalExtensions();
						temp_32.Decode(frame, cursor, context);
						Optionalv4d0NonCriticalExtensions = temp_32;
					}
				}
				/// <summary>
				/// Shaped like TaglaterNonCriticalExtensions in the r3 chain: no mandatory element,
				/// and a two-flag bitmap gating a raw bit string and then the v590 container.
				/// </summary>
				[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class Tagv4d0NonCriticalExtensions
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4d0NonCriticalExtensions { get; internal set; }
					public IeAsn1PerDynamicBitString OptionalradioBearerSetup_r4_add_ext { get; internal set; }
					public Tagv590NonCriticalExtensions_1 Optionalv590NonCriticalExtensions_1 { get; internal set; }
					public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
					{
						var temp_33 = new IeAsn1OptionalBitmap();
						// Count 2: flag 0 is for OptionalradioBearerSetup_r4_add_ext and flag 1 is
						// for Optionalv590NonCriticalExtensions_1.
						temp_33.Decode(frame, cursor, context, 2);
						BitmapOfOptionalFlagsv4d0NonCriticalExtensions = temp_33;
						if (BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{
							var temp_34 = new IeAsn1PerDynamicBitString();
							temp_34.Decode(frame, cursor, context);
							OptionalradioBearerSetup_r4_add_ext = temp_34;
						}
						// Checked independently of flag 0, so the container can be present while
						// the bit string is absent.
						if (BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
						{
							var temp_35 = new Tagv590NonCriticalExtensions_1();
							temp_35.Decode(frame, cursor, context);
							Optionalv590NonCriticalExtensions_1 = temp_35;
						}
					}
					/// <summary>
					/// Same fields and order as Tagv590NonCriticalExtensions under r3, but declared
					/// as a separate type for the r4 path, so a change to one is not shared with
					/// the other.
					/// </summary>
					[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class Tagv590NonCriticalExtensions_1
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }
						public IeRadioBearerSetup_v590ext_IEs radioBearerSetup_v590ext { get; internal set; }
						public Tagv5d0NonCriticalExtenstions_1 Optionalv5d0NonCriticalExtenstions_1 { get; internal set; }
						public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
						{
							var temp_36 = new IeAsn1OptionalBitmap();
							temp_36.Decode(frame, cursor, context, 1);
							BitmapOfOptionalFlagsv590NonCriticalExtensions = temp_36;
							var temp_37 = new IeRadioBearerSetup_v590ext_IEs();
							temp_37.Decode(frame, cursor, context);
							radioBearerSetup_v590ext = temp_37;
							if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
							{
								var temp_38 = new Tagv5d0NonCriticalExtenstions_1();
								temp_38.Decode(frame, cursor, context);
								Optionalv5d0NonCriticalExtenstions_1 = temp_38;
							}
						}
						/// <summary>
						/// The r4 path's v5d0 link: one flag, the mandatory v5d0 element and an
						/// optional v690 container.
						/// </summary>
						[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						[Serializable]
						public class Tagv5d0NonCriticalExtenstions_1
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5d0NonCriticalExtenstions { get; internal set; }
							public IeRadioBearerSetup_v5d0ext_IEs radioBearerSetup_v5d0ext { get; internal set; }
							public Tagv690NonCriticalExtensions_1 Optionalv690NonCriticalExtensions_1 { get; internal set; }
							public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
							{
								var temp_39 = new IeAsn1OptionalBitmap();
								temp_39.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagsv5d0NonCriticalExtenstions = temp_39;
								var temp_40 = new IeRadioBearerSetup_v5d0ext_IEs();
								temp_40.Decode(frame, cursor, context);
								radioBearerSetup_v5d0ext = temp_40;
								if (BitmapOfOptionalFlagsv5d0NonCriticalExtenstions.BitFlagIsValidAndEnabled(0))
								{
									var temp_41 = new Tagv690NonCriticalExtensions_1();
									temp_41.Decode(frame, cursor, context);
									Optionalv690NonCriticalExtensions_1 = temp_41;
								}
							}
							/// <summary>
							/// The r4 path's v690 link: one flag, the mandatory v690 element and an
							/// optional terminal container.
							/// </summary>
							[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							[Serializable]
							public class Tagv690NonCriticalExtensions_1
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
								public IeRadioBearerSetup_v690ext_IEs radioBearerSetup_v690ext { get; internal set; }
								public TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 { get; internal set; }
								public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
								{
									var temp_42 = new IeAsn1OptionalBitmap();
									temp_42.Decode(frame, cursor, context, 1);
									BitmapOfOptionalFlagsv690NonCriticalExtensions = temp_42;
									var temp_43 = new IeRadioBearerSetup_v690ext_IEs();
									temp_43.Decode(frame, cursor, context);
									radioBearerSetup_v690ext = temp_43;
									if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
									{
										var temp_44 = new TagnonCriticalExtensions_1();
										temp_44.Decode(frame, cursor, context);
										OptionalnonCriticalExtensions_1 = temp_44;
									}
								}
								/// <summary>
								/// Terminal container of the r4 chain; its empty Decode consumes
								/// nothing from the cursor.
								/// </summary>
								[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								[Serializable]
								public class TagnonCriticalExtensions_1
								{
									public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
									{
									}
								}
							}
						}
					}
				}
			}
			/// <summary>
			/// Second critical-extension level: a width-1 index picks the r5 body (0) or the next
			/// level (1).
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class TagcriticalExtensions
			{
				public byte _choice_6 { get; internal set; }
				public Tagr5 Optionalr5 { get; internal set; }
				public TagcriticalExtensions_1 OptionalcriticalExtensions_1 { get; internal set; }
				public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
				{
					// No field precedes this index, so it is read straight after the previous
					// level's index.
					_choice_6 = (byte) global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					switch (_choice_6)
					{
						// Any other value ends decoding here with neither property set.
						default:
						return;
						case 0:
							var temp_45 = new Tagr5();
							temp_45.Decode(frame, cursor, context);
							Optionalr5 = temp_45;
						return;
						case 1:
							var temp_46 = new TagcriticalExtensions_1();
							temp_46.Decode(frame, cursor, context);
							OptionalcriticalExtensions_1 = temp_46;
						return;
					}
				}
				/// <summary>
				/// r5 body: a two-flag bitmap, the mandatory radioBearerSetup_r5 element, an
				/// optional raw bit string (flag 0) and an optional v5d0 container (flag 1).
				/// </summary>
				[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class Tagr5
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr5 { get; internal set; }
					public IeRadioBearerSetup_r5_IEs radioBearerSetup_r5 { get; internal set; }
					public IeAsn1PerDynamicBitString OptionalradioBearerSetup_r5_add_ext { get; internal set; }
					public Tagv5d0NonCriticalExtenstions_2 Optionalv5d0NonCriticalExtenstions_2 { get; internal set; }
					public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
					{
						var temp_47 = new IeAsn1OptionalBitmap();
						// Both flags are read up front, even though the mandatory element is
						// decoded between the bitmap and the optional children.
						temp_47.Decode(frame, cursor, context, 2);
						BitmapOfOptionalFlagsr5 = temp_47;
						var temp_48 = new IeRadioBearerSetup_r5_IEs();
						temp_48.Decode(frame, cursor, context);
						radioBearerSetup_r5 = temp_48;
						// Example: flags 1 then 0 read the bit string after radioBearerSetup_r5
						// and stop there, leaving Optionalv5d0NonCriticalExtenstions_2 null.
						if (BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(0))
						{
							var temp_49 = new IeAsn1PerDynamicBitString();
							temp_49.Decode(frame, cursor, context);
							OptionalradioBearerSetup_r5_add_ext = temp_49;
						}
						if (BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(1))
						{
							var temp_50 = new Tagv5d0NonCriticalExtenstions_2();
							temp_50.Decode(frame, cursor, context);
							Optionalv5d0NonCriticalExtenstions_2 = temp_50;
						}
					}
					/// <summary>
					/// The r5 path's v5d0 link: one flag, the mandatory v5d0 element and an
					/// optional v690 container.
					/// </summary>
					[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class Tagv5d0NonCriticalExtenstions_2
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5d0NonCriticalExtenstions { get; internal set; }
						public IeRadioBearerSetup_v5d0ext_IEs radioBearerSetup_v5d0ext { get; internal set; }
						public Tagv690NonCriticalExtensions_2 Optionalv690NonCriticalExtensions_2 { get; internal set; }
						public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
						{
							var temp_51 = new IeAsn1OptionalBitmap();
							temp_51.Decode(frame, cursor, context, 1);
							BitmapOfOptionalFlagsv5d0NonCriticalExtenstions = temp_51;
							var temp_52 = new IeRadioBearerSetup_v5d0ext_IEs();
							temp_52.Decode(frame, cursor, context);
							radioBearerSetup_v5d0ext = temp_52;
							if (BitmapOfOptionalFlagsv5d0NonCriticalExtenstions.BitFlagIsValidAndEnabled(0))
							{
								var temp_53 = new Tagv690NonCriticalExtensions_2();
								temp_53.Decode(frame, cursor, context);
								Optionalv690NonCriticalExtensions_2 = temp_53;
							}
						}
						/// <summary>
						/// The r5 path's v690 link, which ends the chain with an optional terminal
						/// container.
						/// </summary>
						[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						[Serializable]
						public class Tagv690NonCriticalExtensions_2
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
							public IeRadioBearerSetup_v690ext_IEs radioBearerSetup_v690ext { get; internal set; }
							public TagnonCriticalExtensions_2 OptionalnonCriticalExtensions_2 { get; internal set; }
							public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
							{
								var temp_54 = new IeAsn1OptionalBitmap();
								temp_54.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagsv690NonCriticalExtensions = temp_54;
								var temp_55 = new IeRadioBearerSetup_v690ext_IEs();
								temp_55.Decode(frame, cursor, context);
								radioBearerSetup_v690ext = temp_55;
								if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
								{
									var temp_56 = new TagnonCriticalExtensions_2();
									temp_56.Decode(frame, cursor, context);
									OptionalnonCriticalExtensions_2 = temp_56;
								}
							}
							/// <summary>
							/// Terminal container of the r5 chain; it reads nothing.
							/// </summary>
							[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							[Serializable]
							public class TagnonCriticalExtensions_2
							{
								public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
								{
								}
							}
						}
					}
				}
				/// <summary>
				/// Third critical-extension level: index 0 decodes the r6 body and index 1 moves to
				/// the next level.
				/// </summary>
				[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class TagcriticalExtensions_1
				{
					public byte _choice_8 { get; internal set; }
					public Tagr6 Optionalr6 { get; internal set; }
					public TagcriticalExtensions_2 OptionalcriticalExtensions_2 { get; internal set; }
					public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
					{
						_choice_8 = (byte) global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						switch (_choice_8)
						{
							default:
							return;
							// Example: after the transaction identifier, the indices 1, 1 and 0
							// pass through TagcriticalExtensions and this class to reach Tagr6.
							case 0:
								var temp_57 = new Tagr6();
								temp_57.Decode(frame, cursor, context);
								Optionalr6 = temp_57;
							return;
							case 1:
								var temp_58 = new TagcriticalExtensions_2();
								temp_58.Decode(frame, cursor, context);
								OptionalcriticalExtensions_2 = temp_58;
							return;
						}
					}
					/// <summary>
					/// r6 body with the same two-flag layout as r5: bitmap, mandatory r6 element,
					/// optional bit string and optional v6b0 container.
					/// </summary>
					[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class Tagr6
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr6 { get; internal set; }
						public IeRadioBearerSetup_r6_IEs radioBearerSetup_r6 { get; internal set; }
						public IeAsn1PerDynamicBitString OptionalradioBearerSetup_r6_add_ext { get; internal set; }
						public Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions { get; internal set; }
						public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
						{
							var temp_59 = new IeAsn1OptionalBitmap();
							temp_59.Decode(frame, cursor, context, 2);
							BitmapOfOptionalFlagsr6 = temp_59;
							var temp_60 = new IeRadioBearerSetup_r6_IEs();
							temp_60.Decode(frame, cursor, context);
							radioBearerSetup_r6 = temp_60;
							if (BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(0))
							{
								var temp_61 = new IeAsn1PerDynamicBitString();
								temp_61.Decode(frame, cursor, context);
								OptionalradioBearerSetup_r6_add_ext = temp_61;
							}
							// Flag 1 gates the v6b0 container, which is decoded after any bit
							// string that flag 0 selected.
							if (BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(1))
							{
								var temp_62 = new Tagv6b0NonCriticalExtensions();
								temp_62.Decode(frame, cursor, context);
								Optionalv6b0NonCriticalExtensions = temp_62;
							}
						}
						/// <summary>
						/// The only extension link of the r6 path: one flag, the mandatory v6b0
						/// element and an optional terminal container.
						/// </summary>
						[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						[Serializable]
						public class Tagv6b0NonCriticalExtensions
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions { get; internal set; }
							public IeRadioBearerSetup_v6b0ext_IEs radioBearerSetup_v6b0ext { get; internal set; }
							public TagnonCriticalExtensions_3 OptionalnonCriticalExtensions_3 { get; internal set; }
							public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
							{
								var temp_63 = new IeAsn1OptionalBitmap();
								temp_63.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagsv6b0NonCriticalExtensions = temp_63;
								var temp_64 = new IeRadioBearerSetup_v6b0ext_IEs();
								temp_64.Decode(frame, cursor, context);
								radioBearerSetup_v6b0ext = temp_64;
								if (BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
								{
									var temp_65 = new TagnonCriticalExtensions_3();
									temp_65.Decode(frame, cursor, context);
									OptionalnonCriticalExtensions_3 = temp_65;
								}
							}
							/// <summary>
							/// Terminal container of the r6 chain; it reads nothing.
							/// </summary>
							[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							[Serializable]
							public class TagnonCriticalExtensions_3
							{
								public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
								{
								}
							}
						}
					}
					/// <summary>
					/// Fourth level: index 0 decodes the r7 body and index 1 moves to the next
					/// level.
					/// </summary>
					[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class TagcriticalExtensions_2
					{
						public byte _choice_10 { get; internal set; }
						public Tagr7 Optionalr7 { get; internal set; }
						public TagcriticalExtensions_3 OptionalcriticalExtensions_3 { get; internal set; }
						public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
						{
							_choice_10 = (byte) global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
							switch (_choice_10)
							{
								default:
								return;
								case 0:
									var temp_66 = new Tagr7();
									temp_66.Decode(frame, cursor, context);
									Optionalr7 = temp_66;
								return;
								case 1:
									var temp_67 = new TagcriticalExtensions_3();
									temp_67.Decode(frame, cursor, context);
									OptionalcriticalExtensions_3 = temp_67;
								return;
							}
						}
						/// <summary>
						/// r7 body: a two-flag bitmap and the mandatory r7 element, then an
						/// optional length-prefixed inner element (flag 0) and the v780 container
						/// (flag 1).
						/// </summary>
						[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						[Serializable]
						public class Tagr7
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr7 { get; internal set; }
							public IeRadioBearerSetup_r7_IEs radioBearerSetup_r7 { get; internal set; }
							/// <summary>
							/// Unlike the raw bit strings in the other bodies, this add_ext is
							/// decoded into structured content by its own class.
							/// </summary>
							public TagradioBearerSetup_r7_add_ext OptionalradioBearerSetup_r7_add_ext { get; internal set; }
							public Tagv780NonCriticalExtensions Optionalv780NonCriticalExtensions { get; internal set; }
							public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
							{
								var temp_68 = new IeAsn1OptionalBitmap();
								temp_68.Decode(frame, cursor, context, 2);
								BitmapOfOptionalFlagsr7 = temp_68;
								var temp_69 = new IeRadioBearerSetup_r7_IEs();
								temp_69.Decode(frame, cursor, context);
								radioBearerSetup_r7 = temp_69;
								// When set, the length-prefixed element is decoded in full before
								// the v780 container is considered.
								if (BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(0))
								{
									var temp_70 = new TagradioBearerSetup_r7_add_ext();
									temp_70.Decode(frame, cursor, context);
									OptionalradioBearerSetup_r7_add_ext = temp_70;
								}
								if (BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(1))
								{
									var temp_71 = new Tagv780NonCriticalExtensions();
									temp_71.Decode(frame, cursor, context);
									Optionalv780NonCriticalExtensions = temp_71;
								}
							}
							/// <summary>
							/// Length-bounded wrapper: it reads a count, pushes it as a bit limit
							/// on the cursor, decodes the inner element under that limit and then
							/// pops the limit.
							/// </summary>
							[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							[Serializable]
							public class TagradioBearerSetup_r7_add_ext
							{
								public IeAsn1PerSemiConstrainedWholeNumber bitStringLengthradioBearerSetup_r7_add_ext { get; internal set; }
								public IeRadioBearerSetup_r7_add_ext_IEs containing { get; internal set; }
								public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
								{
									// The length is read first because its value is the limit
									// pushed below.
									var temp_72 = new IeAsn1PerSemiConstrainedWholeNumber();
									temp_72.Decode(frame, cursor, context);
									bitStringLengthradioBearerSetup_r7_add_ext = temp_72;
									// Example: a decoded length of 40 is narrowed to Int32 and
									// pushed as the cursor's bit limit while the inner element
									// decodes. Push and pop are paired, so nested limits come off
									// in reverse order.
									cursor.PushBitLimit((Int32)bitStringLengthradioBearerSetup_r7_add_ext.value);
									try
									{
										var temp_73 = new IeRadioBearerSetup_r7_add_ext_IEs();
										temp_73.Decode(frame, cursor, context);
										// containing is assigned only after the inner decode
										// succeeds; on an exception it stays null.
										containing = temp_73;
									}
									finally
									{
										cursor.PopBitLimit();
									}
								}
							}
							/// <summary>
							/// The r7 path's first extension link: one flag, the mandatory v780
							/// element and an optional v820 container.
							/// </summary>
							[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							[Serializable]
							public class Tagv780NonCriticalExtensions
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv780NonCriticalExtensions { get; internal set; }
								public IeRadioBearerSetup_v780ext_IEs radioBearerSetup_v780ext { get; internal set; }
								public Tagv820NonCriticalExtensions Optionalv820NonCriticalExtensions { get; internal set; }
								public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
								{
									var temp_74 = new IeAsn1OptionalBitmap();
									temp_74.Decode(frame, cursor, context, 1);
									BitmapOfOptionalFlagsv780NonCriticalExtensions = temp_74;
									var temp_75 = new IeRadioBearerSetup_v780ext_IEs();
									temp_75.Decode(frame, cursor, context);
									radioBearerSetup_v780ext = temp_75;
									if (BitmapOfOptionalFlagsv780NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
									{
										var temp_76 = new Tagv820NonCriticalExtensions();
										temp_76.Decode(frame, cursor, context);
										Optionalv820NonCriticalExtensions = temp_76;
									}
								}
								/// <summary>
								/// Next link in the r7 chain: one flag, the mandatory v820 element
								/// and an optional terminal container.
								/// </summary>
								[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								[Serializable]
								public class Tagv820NonCriticalExtensions
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv820NonCriticalExtensions { get; internal set; }
									public IeRadioBearerSetup_v820ext_IEs radioBearerSetup_v820ext { get; internal set; }
									public TagnonCriticalExtensions_4 OptionalnonCriticalExtensions_4 { get; internal set; }
									public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
									{
										var temp_77 = new IeAsn1OptionalBitmap();
										temp_77.Decode(frame, cursor, context, 1);
										BitmapOfOptionalFlagsv820NonCriticalExtensions = temp_77;
										var temp_78 = new IeRadioBearerSetup_v820ext_IEs();
										temp_78.Decode(frame, cursor, context);
										radioBearerSetup_v820ext = temp_78;
										if (BitmapOfOptionalFlagsv820NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
										{
											var temp_79 = new TagnonCriticalExtensions_4();
											temp_79.Decode(frame, cursor, context);
											OptionalnonCriticalExtensions_4 = temp_79;
										}
									}
									/// <summary>
									/// Terminal container of the r7 chain; it reads nothing.
									/// </summary>
									[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									[Serializable]
									public class TagnonCriticalExtensions_4
									{
										public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
										{
										}
									}
								}
							}
						}
						/// <summary>
						/// Fifth level: index 0 decodes the r8 body and index 1 moves to the next
						/// level.
						/// </summary>
						[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						[Serializable]
						public class TagcriticalExtensions_3
						{
							public byte _choice_12 { get; internal set; }
							public Tagr8 Optionalr8 { get; internal set; }
							public TagcriticalExtensions_4 OptionalcriticalExtensions_4 { get; internal set; }
							public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
							{
								_choice_12 = (byte) global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
								switch (_choice_12)
								{
									default:
									return;
									case 0:
										var temp_80 = new Tagr8();
										temp_80.Decode(frame, cursor, context);
										Optionalr8 = temp_80;
									return;
									case 1:
										var temp_81 = new TagcriticalExtensions_4();
										temp_81.Decode(frame, cursor, context);
										OptionalcriticalExtensions_4 = temp_81;
									return;
								}
							}
							/// <summary>
							/// r8 body: a two-flag bitmap, the mandatory r8 element, an optional
							/// raw bit string and an optional v7d0 container.
							/// </summary>
							[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							[Serializable]
							public class Tagr8
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr8 { get; internal set; }
								public IeRadioBearerSetup_r8_IEs radioBearerSetup_r8 { get; internal set; }
								public IeAsn1PerDynamicBitString OptionalradioBearerSetup_r8_add_ext { get; internal set; }
								public Tagv7d0NonCriticalExtensions Optionalv7d0NonCriticalExtensions { get; internal set; }
								public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
								{
									var temp_82 = new IeAsn1OptionalBitmap();
									temp_82.Decode(frame, cursor, context, 2);
									BitmapOfOptionalFlagsr8 = temp_82;
									var temp_83 = new IeRadioBearerSetup_r8_IEs();
									temp_83.Decode(frame, cursor, context);
									radioBearerSetup_r8 = temp_83;
									if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(0))
									{
										var temp_84 = new IeAsn1PerDynamicBitString();
										temp_84.Decode(frame, cursor, context);
										OptionalradioBearerSetup_r8_add_ext = temp_84;
									}
									if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(1))
									{
										var temp_85 = new Tagv7d0NonCriticalExtensions();
										temp_85.Decode(frame, cursor, context);
										Optionalv7d0NonCriticalExtensions = temp_85;
									}
								}
								/// <summary>
								/// Start of the longest chain here: v7d0, v7f0, v890, v7g0 and v8a0
								/// follow one another, each one-flag link gating the next.
								/// </summary>
								[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								[Serializable]
								public class Tagv7d0NonCriticalExtensions
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensions { get; internal set; }
									public IeRadioBearerSetup_v7d0ext_IEs radioBearerSetup_v7d0ext { get; internal set; }
									public Tagv7f0NonCriticalExtensions Optionalv7f0NonCriticalExtensions { get; internal set; }
									public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
									{
										var temp_86 = new IeAsn1OptionalBitmap();
										temp_86.Decode(frame, cursor, context, 1);
										BitmapOfOptionalFlagsv7d0NonCriticalExtensions = temp_86;
										var temp_87 = new IeRadioBearerSetup_v7d0ext_IEs();
										temp_87.Decode(frame, cursor, context);
										radioBearerSetup_v7d0ext = temp_87;
										if (BitmapOfOptionalFlagsv7d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
										{
											var temp_88 = new Tagv7f0NonCriticalExtensions();
											temp_88.Decode(frame, cursor, context);
											Optionalv7f0NonCriticalExtensions = temp_88;
										}
									}
									/// <summary>
									/// v7f0 link: the mandatory v7f0 element, then v890 when flag 0
									/// is set.
									/// </summary>
									[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									[Serializable]
									public class Tagv7f0NonCriticalExtensions
									{
										public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions { get; internal set; }
										public IeRadioBearerSetup_v7f0ext_IEs radioBearerSetup_v7f0ext { get; internal set; }
										public Tagv890NonCriticalExtensions Optionalv890NonCriticalExtensions { get; internal set; }
										public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
										{
											var temp_89 = new IeAsn1OptionalBitmap();
											temp_89.Decode(frame, cursor, context, 1);
											BitmapOfOptionalFlagsv7f0NonCriticalExtensions = temp_89;
											var temp_90 = new IeRadioBearerSetup_v7f0ext_IEs();
											temp_90.Decode(frame, cursor, context);
											radioBearerSetup_v7f0ext = temp_90;
											if (BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
											{
												var temp_91 = new Tagv890NonCriticalExtensions();
												temp_91.Decode(frame, cursor, context);
												Optionalv890NonCriticalExtensions = temp_91;
											}
										}
										/// <summary>
										/// v890 link, whose optional child is the v7g0 container;
										/// the chain order is set by these nestings, not by the
										/// names.
										/// </summary>
										[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										[Serializable]
										public class Tagv890NonCriticalExtensions
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv890NonCriticalExtensions { get; internal set; }
											public IeRadioBearerSetup_v890ext_IEs radioBearerSetup_v890ext { get; internal set; }
											public Tagv7g0NonCriticalExtensions Optionalv7g0NonCriticalExtensions { get; internal set; }
											public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
											{
												var temp_92 = new IeAsn1OptionalBitmap();
												temp_92.Decode(frame, cursor, context, 1);
												BitmapOfOptionalFlagsv890NonCriticalExtensions = temp_92;
												var temp_93 = new IeRadioBearerSetup_v890ext_IEs();
												temp_93.Decode(frame, cursor, context);
												radioBearerSetup_v890ext = temp_93;
												if (BitmapOfOptionalFlagsv890NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
												{
													var temp_94 = new Tagv7g0NonCriticalExtensions();
													temp_94.Decode(frame, cursor, context);
													Optionalv7g0NonCriticalExtensions = temp_94;
												}
											}
											/// <summary>
											/// v7g0 link: the mandatory v7g0 element, then v8a0
											/// when flag 0 is set.
											/// </summary>
											[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											[Serializable]
											public class Tagv7g0NonCriticalExtensions
											{
												public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions { get; internal set; }
												public IeRadioBearerSetup_v7g0ext_IEs radioBearerSetup_v7g0ext { get; internal set; }
												public Tagv8a0NonCriticalExtensions Optionalv8a0NonCriticalExtensions { get; internal set; }
												public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
												{
													var temp_95 = new IeAsn1OptionalBitmap();
													temp_95.Decode(frame, cursor, context, 1);
													BitmapOfOptionalFlagsv7g0NonCriticalExtensions = temp_95;
													var temp_96 = new IeRadioBearerSetup_v7g0ext_IEs();
													temp_96.Decode(frame, cursor, context);
													radioBearerSetup_v7g0ext = temp_96;
													if (BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
													{
														var temp_97 = new Tagv8a0NonCriticalExtensions();
														temp_97.Decode(frame, cursor, context);
														Optionalv8a0NonCriticalExtensions = temp_97;
													}
												}
												/// <summary>
												/// Last populated link of the r8 chain, gating the
												/// terminal container.
												/// </summary>
												[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
												[Serializable]
												public class Tagv8a0NonCriticalExtensions
												{
													public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv8a0NonCriticalExtensions { get; internal set; }
													public IeRadioBearerSetup_v8a0ext_IEs radioBearerSetup_v8a0ext { get; internal set; }
													public TagnonCriticalExtensions_5 OptionalnonCriticalExtensions_5 { get; internal set; }
													public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
													{
														var temp_98 = new IeAsn1OptionalBitmap();
														temp_98.Decode(frame, cursor, context, 1);
														BitmapOfOptionalFlagsv8a0NonCriticalExtensions = temp_98;
														var temp_99 = new IeRadioBearerSetup_v8a0ext_IEs();
														temp_99.Decode(frame, cursor, context);
														radioBearerSetup_v8a0ext = temp_99;
														if (BitmapOfOptionalFlagsv8a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
														{
															var temp_100 = new TagnonCriticalExtensions_5();
															temp_100.Decode(frame, cursor, context);
															OptionalnonCriticalExtensions_5 = temp_100;
														}
													}
													/// <summary>
													/// Terminal container of the r8 chain; it reads
													/// nothing.
													/// </summary>
													[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
													[Serializable]
													public class TagnonCriticalExtensions_5
													{
														public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
														{
														}
													}
												}
											}
										}
									}
								}
							}
							/// <summary>
							/// Sixth level: index 0 decodes the r9 body and index 1 moves to the
							/// next level.
							/// </summary>
							[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							[Serializable]
							public class TagcriticalExtensions_4
							{
								public byte _choice_14 { get; internal set; }
								public Tagr9 Optionalr9 { get; internal set; }
								public TagcriticalExtensions_5 OptionalcriticalExtensions_5 { get; internal set; }
								public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
								{
									_choice_14 = (byte) global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
									switch (_choice_14)
									{
										default:
										return;
										case 0:
											var temp_101 = new Tagr9();
											temp_101.Decode(frame, cursor, context);
											Optionalr9 = temp_101;
										return;
										case 1:
											var temp_102 = new TagcriticalExtensions_5();
											temp_102.Decode(frame, cursor, context);
											OptionalcriticalExtensions_5 = temp_102;
										return;
									}
								}
								/// <summary>
								/// r9 body: a two-flag bitmap, the mandatory r9 element, an
								/// optional raw bit string and an optional v950 container.
								/// </summary>
								[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								[Serializable]
								public class Tagr9
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr9 { get; internal set; }
									public IeRadioBearerSetup_r9_IEs radioBearerSetup_r9 { get; internal set; }
									public IeAsn1PerDynamicBitString OptionalradioBearerSetup_r9_add_ext { get; internal set; }
									public Tagv950NonCriticalExtensions Optionalv950NonCriticalExtensions { get; internal set; }
									public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
									{
										var temp_103 = new IeAsn1OptionalBitmap();
										temp_103.Decode(frame, cursor, context, 2);
										BitmapOfOptionalFlagsr9 = temp_103;
										var temp_104 = new IeRadioBearerSetup_r9_IEs();
										temp_104.Decode(frame, cursor, context);
										radioBearerSetup_r9 = temp_104;
										if (BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(0))
										{
											var temp_105 = new IeAsn1PerDynamicBitString();
											temp_105.Decode(frame, cursor, context);
											OptionalradioBearerSetup_r9_add_ext = temp_105;
										}
										if (BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(1))
										{
											var temp_106 = new Tagv950NonCriticalExtensions();
											temp_106.Decode(frame, cursor, context);
											Optionalv950NonCriticalExtensions = temp_106;
										}
									}
									/// <summary>
									/// v950 link: one flag, the mandatory v950 element and an
									/// optional v9c0 container.
									/// </summary>
									[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									[Serializable]
									public class Tagv950NonCriticalExtensions
									{
										public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv950NonCriticalExtensions { get; internal set; }
										public IeRadioBearerSetup_v950ext_IEs radioBearerSetup_v950ext { get; internal set; }
										public Tagv9c0NonCriticalExtensions Optionalv9c0NonCriticalExtensions { get; internal set; }
										public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
										{
											var temp_107 = new IeAsn1OptionalBitmap();
											temp_107.Decode(frame, cursor, context, 1);
											BitmapOfOptionalFlagsv950NonCriticalExtensions = temp_107;
											var temp_108 = new IeRadioBearerSetup_v950ext_IEs();
											temp_108.Decode(frame, cursor, context);
											radioBearerSetup_v950ext = temp_108;
											if (BitmapOfOptionalFlagsv950NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
											{
												var temp_109 = new Tagv9c0NonCriticalExtensions();
												temp_109.Decode(frame, cursor, context);
												Optionalv9c0NonCriticalExtensions = temp_109;
											}
										}
										/// <summary>
										/// The r9 path's v9c0 link, ending in an optional terminal
										/// container; the r10 path declares its own v9c0 type with
										/// a different next link.
										/// </summary>
										[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										[Serializable]
										public class Tagv9c0NonCriticalExtensions
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv9c0NonCriticalExtensions { get; internal set; }
											public IeRadioBearerSetup_v9c0ext_IEs radioBearerSetup_v9c0ext { get; internal set; }
											public TagnonCriticalExtensions_6 OptionalnonCriticalExtensions_6 { get; internal set; }
											public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
											{
												var temp_110 = new IeAsn1OptionalBitmap();
												temp_110.Decode(frame, cursor, context, 1);
												BitmapOfOptionalFlagsv9c0NonCriticalExtensions = temp_110;
												var temp_111 = new IeRadioBearerSetup_v9c0ext_IEs();
												temp_111.Decode(frame, cursor, context);
												radioBearerSetup_v9c0ext = temp_111;
												if (BitmapOfOptionalFlagsv9c0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
												{
													var temp_112 = new TagnonCriticalExtensions_6();
													temp_112.Decode(frame, cursor, context);
													OptionalnonCriticalExtensions_6 = temp_112;
												}
											}
											/// <summary>
											/// Terminal container of the r9 chain; it reads
											/// nothing.
											/// </summary>
											[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											[Serializable]
											public class TagnonCriticalExtensions_6
											{
												public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
												{
												}
											}
										}
									}
								}
								/// <summary>
								/// Seventh level: index 0 decodes the r10 body and index 1 moves to
								/// the next level.
								/// </summary>
								[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								[Serializable]
								public class TagcriticalExtensions_5
								{
									public byte _choice_16 { get; internal set; }
									public Tagr10 Optionalr10 { get; internal set; }
									public TagcriticalExtensions_6 OptionalcriticalExtensions_6 { get; internal set; }
									public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
									{
										_choice_16 = (byte) global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
										switch (_choice_16)
										{
											default:
											return;
											case 0:
												var temp_113 = new Tagr10();
												temp_113.Decode(frame, cursor, context);
												Optionalr10 = temp_113;
											return;
											case 1:
												var temp_114 = new TagcriticalExtensions_6();
												temp_114.Decode(frame, cursor, context);
												OptionalcriticalExtensions_6 = temp_114;
											return;
										}
									}
									/// <summary>
									/// r10 body: a two-flag bitmap, the mandatory r10 element, an
									/// optional raw bit string and an optional v9c0 container.
									/// </summary>
									[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									[Serializable]
									public class Tagr10
									{
										public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr10 { get; internal set; }
										public IeRadioBearerSetup_r10_IEs radioBearerSetup_r10 { get; internal set; }
										public IeAsn1PerDynamicBitString OptionalradioBearerSetup_r10_add_ext { get; internal set; }
										public Tagv9c0NonCriticalExtensions_1 Optionalv9c0NonCriticalExtensions_1 { get; internal set; }
										public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
										{
											var temp_115 = new IeAsn1OptionalBitmap();
											temp_115.Decode(frame, cursor, context, 2);
											BitmapOfOptionalFlagsr10 = temp_115;
											var temp_116 = new IeRadioBearerSetup_r10_IEs();
											temp_116.Decode(frame, cursor, context);
											radioBearerSetup_r10 = temp_116;
											if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(0))
											{
												var temp_117 = new IeAsn1PerDynamicBitString();
												temp_117.Decode(frame, cursor, context);
												OptionalradioBearerSetup_r10_add_ext = temp_117;
											}
											if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(1))
											{
												var temp_118 = new Tagv9c0NonCriticalExtensions_1();
												temp_118.Decode(frame, cursor, context);
												Optionalv9c0NonCriticalExtensions_1 = temp_118;
											}
										}
										/// <summary>
										/// Has the same fields as the r9 path's v9c0 link, but its
										/// optional child is the vb50 container rather than a
										/// terminal one.
										/// </summary>
										[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										[Serializable]
										public class Tagv9c0NonCriticalExtensions_1
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv9c0NonCriticalExtensions { get; internal set; }
											public IeRadioBearerSetup_v9c0ext_IEs radioBearerSetup_v9c0ext { get; internal set; }
											public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }
											public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
											{
												var temp_119 = new IeAsn1OptionalBitmap();
												temp_119.Decode(frame, cursor, context, 1);
												BitmapOfOptionalFlagsv9c0NonCriticalExtensions = temp_119;
												var temp_120 = new IeRadioBearerSetup_v9c0ext_IEs();
												temp_120.Decode(frame, cursor, context);
												radioBearerSetup_v9c0ext = temp_120;
												if (BitmapOfOptionalFlagsv9c0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
												{
													var temp_121 = new Tagvb50NonCriticalExtensions();
													temp_121.Decode(frame, cursor, context);
													Optionalvb50NonCriticalExtensions = temp_121;
												}
											}
											/// <summary>
											/// vb50 link: the mandatory vb50 element and an
											/// optional terminal container.
											/// </summary>
											[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											[Serializable]
											public class Tagvb50NonCriticalExtensions
											{
												public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }
												public IeRadioBearerSetup_vb50ext_IEs radioBearerSetup_vb50ext { get; internal set; }
												public TagnonCriticalExtensions_7 OptionalnonCriticalExtensions_7 { get; internal set; }
												public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
												{
													var temp_122 = new IeAsn1OptionalBitmap();
													temp_122.Decode(frame, cursor, context, 1);
													BitmapOfOptionalFlagsvb50NonCriticalExtensions = temp_122;
													var temp_123 = new IeRadioBearerSetup_vb50ext_IEs();
													temp_123.Decode(frame, cursor, context);
													radioBearerSetup_vb50ext = temp_123;
													if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
													{
														var temp_124 = new TagnonCriticalExtensions_7();
														temp_124.Decode(frame, cursor, context);
														OptionalnonCriticalExtensions_7 = temp_124;
													}
												}
												/// <summary>
												/// Terminal container of the r10 chain; it reads
												/// nothing.
												/// </summary>
												[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
												[Serializable]
												public class TagnonCriticalExtensions_7
												{
													public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
													{
													}
												}
											}
										}
									}
									/// <summary>
									/// Eighth and deepest level: index 0 decodes r11, and index 1
									/// selects TagcriticalExtensions_7, which reads nothing.
									/// </summary>
									[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									[Serializable]
									public class TagcriticalExtensions_6
									{
										public byte _choice_18 { get; internal set; }
										public Tagr11 Optionalr11 { get; internal set; }
										public TagcriticalExtensions_7 OptionalcriticalExtensions_7 { get; internal set; }
										public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
										{
											// Example: after the transaction identifier, seven
											// index values of 1 (_choice_4 through _choice_16)
											// lead here. An eighth 1 then ends the ladder, and a 0
											// decodes Tagr11.
											_choice_18 = (byte) global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
											switch (_choice_18)
											{
												default:
												return;
												case 0:
													var temp_125 = new Tagr11();
													temp_125.Decode(frame, cursor, context);
													Optionalr11 = temp_125;
												return;
												case 1:
													var temp_126 = new TagcriticalExtensions_7();
													temp_126.Decode(frame, cursor, context);
													OptionalcriticalExtensions_7 = temp_126;
												return;
											}
										}
										/// <summary>
										/// r11 body: a two-flag bitmap, the mandatory r11 element
										/// and an optional raw bit string; flag 1 leads straight to
										/// a terminal container with no further release element.
										/// </summary>
										[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										[Serializable]
										public class Tagr11
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr11 { get; internal set; }
											public IeRadioBearerSetup_r11_IEs radioBearerSetup_r11 { get; internal set; }
											public IeAsn1PerDynamicBitString OptionalradioBearerSetup_r11_add_ext { get; internal set; }
											public TagnonCriticalExtensions_8 OptionalnonCriticalExtensions_8 { get; internal set; }
											public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
											{
												var temp_127 = new IeAsn1OptionalBitmap();
												temp_127.Decode(frame, cursor, context, 2);
												BitmapOfOptionalFlagsr11 = temp_127;
												var temp_128 = new IeRadioBearerSetup_r11_IEs();
												temp_128.Decode(frame, cursor, context);
												radioBearerSetup_r11 = temp_128;
												if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(0))
												{
													var temp_129 = new IeAsn1PerDynamicBitString();
													temp_129.Decode(frame, cursor, context);
													OptionalradioBearerSetup_r11_add_ext = temp_129;
												}
												// Example: flags 0 then 1 skip the bit string and
												// create TagnonCriticalExtensions_8 without
												// consuming anything more.
												if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(1))
												{
													var temp_130 = new TagnonCriticalExtensions_8();
													temp_130.Decode(frame, cursor, context);
													OptionalnonCriticalExtensions_8 = temp_130;
												}
											}
											/// <summary>
											/// Terminal container of the r11 body; it reads
											/// nothing.
											/// </summary>
											[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											[Serializable]
											public class TagnonCriticalExtensions_8
											{
												public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
												{
												}
											}
										}
										/// <summary>
										/// Empty final branch: choosing it ends the ladder without
										/// consuming anything further, so a non-null
										/// OptionalcriticalExtensions_7 is the only trace it
										/// leaves.
										/// </summary>
										[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										[Serializable]
										public class TagcriticalExtensions_7
										{
											public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
											{
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
