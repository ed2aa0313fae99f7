/*
 * Decodes the downlink shared-control-channel message named in its display attribute into a tree
 * of nested objects. After the parent type reads its part, DecodeMessage reads a choice index and
 * hands the same frame, cursor and context to one of two nested types, Tagr3 or Taglater_than_r3.
 * Most nested types read a bitmap of optional flags first, then any mandatory items, then only
 * those optional parts whose flag is set. Deeper extension types are handled the same way. Every
 * step shares one cursor, so the order of the Decode calls is the order in which fields are read,
 * and changing that order changes what each call reads.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// The attributes tie this type to its parent message type and to a message identity. The class
	/// adds a choice index and two alternative branches, and DecodeMessage fills at most one of
	/// them.
	/// </summary>
	[Serializable]
	[ParentMessageAttribute(0, typeof(WcdmaRrcShcchDownlinkMessage))]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(MessageIdentity.EMP_PHYSICAL_SHARED_CHANNEL_ALLOCATION_SHCCH)]
	[DisplayName("Physical Shared Channel Allocation (DL-SHCCH)")]
	[System.CodeDom.Compiler. GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PhysicalSharedChannelAllocationShcch : WcdmaRrcShcchDownlinkMessage
	{
		#region Static Methods
		/// <summary>
		/// Returns the message that DecodedMessage.InternalCreateMessage builds for this type from
		/// the given frame.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PhysicalSharedChannelAllocationShcch));
		}

		/// <summary>
		/// Builds the message directly through the protected constructor, with no identification
		/// step.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PhysicalSharedChannelAllocationShcch(identity, data);
		}
		
		#endregion

		#region Constructors
		protected PhysicalSharedChannelAllocationShcch(MessageIdentity identity, Frame data) : base(identity, data) {}
		#endregion

		#region Message Properties

		/// <summary>
		/// Raw choice index read by DecodeMessage. A value of 0 selects Optionalr3 and 1 selects
		/// Optionallater_than_r3.
		/// </summary>
		public byte _choice_2 {get; internal set;}
		/// <summary>
		/// Set only when _choice_2 is 0 and stays null otherwise, as does Optionallater_than_r3
		/// unless the index is 1.
		/// </summary>
		public Tagr3 Optionalr3 {get; internal set;}
		public Taglater_than_r3 Optionallater_than_r3 {get; internal set;}
		#endregion

		#region Message Decoding
		/// <summary>
		/// The base call must come first so the parent's fields are read through the shared cursor
		/// before this message's choice index.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Assign to base class:
			base.DecodeMessage(frame, cursor, context);

			// The index is read big-endian with a width argument of 1, then cast to byte.
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			// A value that matches neither case decodes nothing further and leaves both branch
			// properties null.
			switch ( _choice_2 )
			{
			case 0:
			{
				// The branch object is built and decoded in a local and assigned only after Decode
				// returns, so the property stays null if Decode throws. The same pattern is used
				// for every optional part below.
				Tagr3 Tempr3 = new Tagr3();
				Tempr3.Decode(frame, cursor, context);
				Optionalr3 = Tempr3;
			}
			break;
			case 1:
			{
				Taglater_than_r3 Templater_than_r3 = new Taglater_than_r3();
				Templater_than_r3.Decode(frame, cursor, context);
				Optionallater_than_r3 = Templater_than_r3;
			}
			break;
			}
		}
		#endregion

		#region Message type definition(s) for "Tagr3"
		/// <summary>
		/// Holds the first branch: a one-flag bitmap, the mandatory r3 elements, and an extension
		/// container that flag 0 gates.
		/// </summary>
		[Serializable][System.CodeDom.Compiler. GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagr3
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 {get; internal set;}
			public IePhysicalSharedChannelAllocation_r3_IEs physicalSharedChannelAllocation_r3 {get; internal set;}

			#region Message type definition(s) for "TaglaterNonCriticalExtensions"
			/// <summary>
			/// Has two flags. Flag 0 gates the add_ext bit string and flag 1 gates the empty
			/// nonCriticalExtensions marker.
			/// </summary>
			[Serializable][System.CodeDom.Compiler. GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TaglaterNonCriticalExtensions
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions {get; internal set;}
				public IeAsn1PerDynamicBitString OptionalphysicalSharedChannelAllocation_r3_add_ext {get; internal set;}

				#region Message type definition(s) for "TagnonCriticalExtensions"
				[Serializable][System.CodeDom.Compiler. GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagnonCriticalExtensions
				{

				#region Message Decoding
				/// <summary>
				/// Reads nothing, so a non-null OptionalnonCriticalExtensions only records that
				/// flag 1 was set.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
				#endregion
				}
				#endregion

				public TagnonCriticalExtensions OptionalnonCriticalExtensions {get; internal set;}

				#region Message Decoding
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap TempBitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
					// The flag count passed here is 2, matching the two optional parts tested
					// below. Indexes 0 and 1 refer to them in read order.
					TempBitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
					BitmapOfOptionalFlagslaterNonCriticalExtensions = TempBitmapOfOptionalFlagslaterNonCriticalExtensions;
					// Example: with flag 0 enabled and flag 1 clear, the add_ext bit string is
					// decoded and OptionalnonCriticalExtensions stays null. With both clear,
					// nothing is decoded after the bitmap.
					if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
						IeAsn1PerDynamicBitString TempphysicalSharedChannelAllocation_r3_add_ext = new IeAsn1PerDynamicBitString();
						TempphysicalSharedChannelAllocation_r3_add_ext.Decode(frame, cursor, context);
						OptionalphysicalSharedChannelAllocation_r3_add_ext = TempphysicalSharedChannelAllocation_r3_add_ext;
					}

					if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
					{
						TagnonCriticalExtensions TempnonCriticalExtensions = new TagnonCriticalExtensions();
						TempnonCriticalExtensions.Decode(frame, cursor, context);
						OptionalnonCriticalExtensions = TempnonCriticalExtensions;
					}
				}
				#endregion
			}
			#endregion

			public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions {get; internal set;}

			#region Message Decoding
			/// <summary>
			/// The r3 elements are decoded between the bitmap and the optional part whatever the
			/// flags say. The flag read first decides only whether the extension container follows
			/// them.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap TempBitmapOfOptionalFlagsr3 = new IeAsn1OptionalBitmap();
				TempBitmapOfOptionalFlagsr3.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagsr3 = TempBitmapOfOptionalFlagsr3;
				IePhysicalSharedChannelAllocation_r3_IEs TempphysicalSharedChannelAllocation_r3 = new IePhysicalSharedChannelAllocation_r3_IEs();
				TempphysicalSharedChannelAllocation_r3.Decode(frame, cursor, context);
				physicalSharedChannelAllocation_r3 = TempphysicalSharedChannelAllocation_r3;
				if(BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
				{
					TaglaterNonCriticalExtensions TemplaterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
					TemplaterNonCriticalExtensions.Decode(frame, cursor, context);
					OptionallaterNonCriticalExtensions = TemplaterNonCriticalExtensions;
				}
			}
			#endregion
		}
		#endregion

		#region Message type definition(s) for "Taglater_than_r3"
		/// <summary>
		/// Second branch: an optional dsch_RNTI under flag 0, a mandatory transaction identifier,
		/// then a nested choice between Tagr4 and an empty critical-extension marker.
		/// </summary>
		[Serializable][System.CodeDom.Compiler. GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Taglater_than_r3
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagslater_than_r3 {get; internal set;}
			public IeDSCH_RNTI Optionaldsch_RNTI {get; internal set;}
			public IeRRC_TransactionIdentifier rrc_TransactionIdentifier {get; internal set;}
			/// <summary>
			/// Raw index read after the transaction identifier. A value of 0 selects Optionalr4 and
			/// 1 selects OptionalcriticalExtensions.
			/// </summary>
			public byte _choice_4 {get; internal set;}

			#region Message type definition(s) for "Tagr4"
			/// <summary>
			/// Mirrors Tagr3 for the r4 elements, but its extension chain nests deeper: v4d0, then
			/// v690, then v770, then a terminal marker. Each level is decoded only if the enclosing
			/// level's flag allows it.
			/// </summary>
			[Serializable][System.CodeDom.Compiler. GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagr4
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr4 {get; internal set;}
				public IePhysicalSharedChannelAllocation_r4_IEs physicalSharedChannelAllocation_r4 {get; internal set;}

				#region Message type definition(s) for "Tagv4d0NonCriticalExtensions"
				[Serializable][System.CodeDom.Compiler. GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class Tagv4d0NonCriticalExtensions
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4d0NonCriticalExtensions {get; internal set;}
					public IeAsn1PerDynamicBitString OptionalphysicalSharedChannelAllocation_r4_add_ext {get; internal set;}

					#region Message type definition(s) for "Tagv690NonCriticalExtensions"
					[Serializable][System.CodeDom.Compiler. GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class Tagv690NonCriticalExtensions
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions {get; internal set;}
						public IePhysicalSharedChannelAllocation_v690ext_IEs physicalSharedChannelAllocation_v690ext {get; internal set;}

						#region Message type definition(s) for "Tagv770NonCriticalExtensions"
						[Serializable][System.CodeDom.Compiler. GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class Tagv770NonCriticalExtensions
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions {get; internal set;}
							public IePhysicalSharedChannelAllocation_v770ext_IEs physicalSharedChannelAllocation_v770ext {get; internal set;}

							#region Message type definition(s) for "TagnonCriticalExtensions_1"
							[Serializable][System.CodeDom.Compiler. GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							public class TagnonCriticalExtensions_1
							{

							#region Message Decoding
							/// <summary>
							/// Reads nothing, so presence is recorded only by a non-null
							/// OptionalnonCriticalExtensions_1.
							/// </summary>
							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
							}
							#endregion
							}
							#endregion

							public TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 {get; internal set;}

							#region Message Decoding
							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								IeAsn1OptionalBitmap TempBitmapOfOptionalFlagsv770NonCriticalExtensions = new IeAsn1OptionalBitmap();
								TempBitmapOfOptionalFlagsv770NonCriticalExtensions.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagsv770NonCriticalExtensions = TempBitmapOfOptionalFlagsv770NonCriticalExtensions;
								IePhysicalSharedChannelAllocation_v770ext_IEs TempphysicalSharedChannelAllocation_v770ext = new IePhysicalSharedChannelAllocation_v770ext_IEs();
								TempphysicalSharedChannelAllocation_v770ext.Decode(frame, cursor, context);
								physicalSharedChannelAllocation_v770ext = TempphysicalSharedChannelAllocation_v770ext;
								// Once this level is reached, its v770ext elements are decoded in
								// every case. Only the terminal marker depends on flag 0 of this
								// level's one-flag bitmap.
								if(BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
								{
									TagnonCriticalExtensions_1 TempnonCriticalExtensions_1 = new TagnonCriticalExtensions_1();
									TempnonCriticalExtensions_1.Decode(frame, cursor, context);
									OptionalnonCriticalExtensions_1 = TempnonCriticalExtensions_1;
								}
							}
							#endregion
						}
						#endregion

						public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions {get; internal set;}

						#region Message Decoding
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							IeAsn1OptionalBitmap TempBitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
							TempBitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);
							BitmapOfOptionalFlagsv690NonCriticalExtensions = TempBitmapOfOptionalFlagsv690NonCriticalExtensions;
							IePhysicalSharedChannelAllocation_v690ext_IEs TempphysicalSharedChannelAllocation_v690ext = new IePhysicalSharedChannelAllocation_v690ext_IEs();
							TempphysicalSharedChannelAllocation_v690ext.Decode(frame, cursor, context);
							physicalSharedChannelAllocation_v690ext = TempphysicalSharedChannelAllocation_v690ext;
							// A set flag 0 here is the only path to the v770 elements. With it
							// clear, Optionalv770NonCriticalExtensions stays null and decoding of
							// this chain ends after the v690ext elements.
							if(BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
							{
								Tagv770NonCriticalExtensions Tempv770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
								Tempv770NonCriticalExtensions.Decode(frame, cursor, context);
								Optionalv770NonCriticalExtensions = Tempv770NonCriticalExtensions;
							}
						}
						#endregion
					}
					#endregion

					public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions {get; internal set;}

					#region Message Decoding
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						IeAsn1OptionalBitmap TempBitmapOfOptionalFlagsv4d0NonCriticalExtensions = new IeAsn1OptionalBitmap();
						// Two flags again: index 0 for the r4 add_ext bit string and index 1 for
						// the v690 level. The two checks below run in that order because the bit
						// string comes first.
						TempBitmapOfOptionalFlagsv4d0NonCriticalExtensions.Decode(frame, cursor, context, 2);
						BitmapOfOptionalFlagsv4d0NonCriticalExtensions = TempBitmapOfOptionalFlagsv4d0NonCriticalExtensions;
						if(BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{
							IeAsn1PerDynamicBitString TempphysicalSharedChannelAllocation_r4_add_ext = new IeAsn1PerDynamicBitString();
							TempphysicalSharedChannelAllocation_r4_add_ext.Decode(frame, cursor, context);
							OptionalphysicalSharedChannelAllocation_r4_add_ext = TempphysicalSharedChannelAllocation_r4_add_ext;
						}

						// Example: with flag 0 clear and flag 1 set, the bit string is skipped and
						// the v690 level is decoded right after the bitmap.
						if(BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
						{
							Tagv690NonCriticalExtensions Tempv690NonCriticalExtensions = new Tagv690NonCriticalExtensions();
							Tempv690NonCriticalExtensions.Decode(frame, cursor, context);
							Optionalv690NonCriticalExtensions = Tempv690NonCriticalExtensions;
						}
					}
					#endregion
				}
				#endregion

				public Tagv4d0NonCriticalExtensions Optionalv4d0NonCriticalExtensions {get; internal set;}

				#region Message Decoding
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap TempBitmapOfOptionalFlagsr4 = new IeAsn1OptionalBitmap();
					TempBitmapOfOptionalFlagsr4.Decode(frame, cursor, context, 1);
					BitmapOfOptionalFlagsr4 = TempBitmapOfOptionalFlagsr4;
					IePhysicalSharedChannelAllocation_r4_IEs TempphysicalSharedChannelAllocation_r4 = new IePhysicalSharedChannelAllocation_r4_IEs();
					TempphysicalSharedChannelAllocation_r4.Decode(frame, cursor, context);
					physicalSharedChannelAllocation_r4 = TempphysicalSharedChannelAllocation_r4;
					// Flag 0 of the r4 bitmap is the single entry to the whole v4d0, v690 and v770
					// chain. If it is clear, Optionalv4d0NonCriticalExtensions stays null and none
					// of the deeper levels is read.
					if(BitmapOfOptionalFlagsr4.BitFlagIsValidAndEnabled(0))
					{
						Tagv4d0NonCriticalExtensions Tempv4d0NonCriticalExtensions = new Tagv4d0NonCriticalExtensions();
						Tempv4d0NonCriticalExtensions.Decode(frame, cursor, context);
						Optionalv4d0NonCriticalExtensions = Tempv4d0NonCriticalExtensions;
					}
				}
				#endregion
			}
			#endregion
			#region Message type definition(s) for "TagcriticalExtensions"
			[Serializable][System.CodeDom.Compiler. GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagcriticalExtensions
			{

				#region Message Decoding
				/// <summary>
				/// Reads nothing, so a non-null OptionalcriticalExtensions only shows that
				/// _choice_4 was 1.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
				#endregion
			}
			#endregion

			public Tagr4 Optionalr4 {get; internal set;}
			public TagcriticalExtensions OptionalcriticalExtensions {get; internal set;}

			#region Message Decoding
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap TempBitmapOfOptionalFlagslater_than_r3 = new IeAsn1OptionalBitmap();
				TempBitmapOfOptionalFlagslater_than_r3.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagslater_than_r3 = TempBitmapOfOptionalFlagslater_than_r3;
				// The dsch_RNTI sits before the transaction identifier, so it must be checked and
				// decoded before that identifier is read.
				if(BitmapOfOptionalFlagslater_than_r3.BitFlagIsValidAndEnabled(0))
				{
					IeDSCH_RNTI Tempdsch_RNTI = new IeDSCH_RNTI();
					Tempdsch_RNTI.Decode(frame, cursor, context);
					Optionaldsch_RNTI = Tempdsch_RNTI;
				}

				IeRRC_TransactionIdentifier Temprrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
				Temprrc_TransactionIdentifier.Decode(frame, cursor, context);
				rrc_TransactionIdentifier = Temprrc_TransactionIdentifier;
				// Uses the same choice pattern as DecodeMessage. Any value other than 0 or 1
				// leaves both Optionalr4 and OptionalcriticalExtensions null.
				_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch ( _choice_4 )
				{
				case 0:
				{
					Tagr4 Tempr4 = new Tagr4();
					Tempr4.Decode(frame, cursor, context);
					Optionalr4 = Tempr4;
				}
				break;
				case 1:
				{
					TagcriticalExtensions TempcriticalExtensions = new TagcriticalExtensions();
					TempcriticalExtensions.Decode(frame, cursor, context);
					OptionalcriticalExtensions = TempcriticalExtensions;
				}
				break;
				}
			}
			#endregion
		}
		#endregion
	}
}
