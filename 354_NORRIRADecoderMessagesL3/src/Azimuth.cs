/*
 * Reads nested message elements field by field from a frame's data, using one cursor that every
 * Decode call shares and that is handed down to every nested Decode. Each class fills its
 * read-only properties in exactly the order the fields follow one another in the data, so changing
 * the order of any read shifts every later field. Optional parts depend on a presence bitmap that
 * is decoded first, and alternatives depend on a choice index read just before them. List classes
 * read a length, add one to it, and decode up to a fixed number of child elements into a read-only
 * collection.
 */
#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
	#region ENUMS
	#endregion ENUMS

	#region SEQUENCES

	/// <summary>
	/// IeRB_InformationSetupList_r5
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRB_InformationSetupList_r5
	{
		/// <summary>
		/// Backing store for the decoded elements. It stays null until Decode runs or the getter is
		/// first used.
		/// </summary>
		private global::System.Collections.ObjectModel.ReadOnlyCollection<IeRB_InformationSetup_r5> m__sequence_1;
		#region Primitive Properties
		/// <summary>
		/// Element count taken from the data, before any limit is applied. It can be larger than
		/// the number of elements actually held in the collection.
		/// </summary>
		public byte _sequence_1_size { get; internal set; }
		#endregion
		#region Properties
		/// <summary>
		/// When nothing has been assigned yet, the getter creates an empty read-only collection and
		/// keeps it. Callers therefore never receive null, even when Decode was never called.
		/// </summary>
		public global::System.Collections.ObjectModel.ReadOnlyCollection<IeRB_InformationSetup_r5> _sequence_1 
		{
			get
			{
				if(m__sequence_1 == null)
				{
					m__sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeRB_InformationSetup_r5>(new global::System.Collections.Generic.List<IeRB_InformationSetup_r5>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}
		#endregion // Properties
		#region Methods
		/// <summary>
		/// Reads a length, then decodes that many child elements one after another from the same
		/// cursor. Each child's Decode moves the cursor forward before the next child starts, so
		/// this method must be called exactly where the list begins in the data.
		/// </summary>
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// The stored length is the raw value plus one, so an empty list cannot be encoded. A
			// raw 0 gives one element, and a raw 7 gives eight.
			_sequence_1_size = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3u) + 1);
			// The capacity is limited to 8 so that a large count does not reserve a large buffer.
			var __sequence_1TmpList = new global::System.Collections.Generic.List<IeRB_InformationSetup_r5>((_sequence_1_size > 8) ? 8 : _sequence_1_size);

			// Stops at whichever is smaller, the count or 8. With a size of 5, five children are
			// decoded. With a size above 8, only eight are decoded.
			for (int i = 0; (i < 8) && (i < _sequence_1_size); ++i)
			{
				var __obj = new IeRB_InformationSetup_r5();
				__obj.Decode(frame, cursor, context);
				__sequence_1TmpList.Add(__obj);
			}
			// The finished list is wrapped as read-only, so outside code cannot change the
			// elements after decoding.
			_sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeRB_InformationSetup_r5>(__sequence_1TmpList);        }
		#region Sub Nodes
		#endregion // Sub Nodes
		#endregion // Methods
	}

	/// <summary>
	/// IeRB_InformationSetupList_r4
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRB_InformationSetupList_r4
	{
		/// <summary>
		/// Backing store for this list's elements. The lazy getter below replaces a null value with
		/// an empty collection.
		/// </summary>
		private global::System.Collections.ObjectModel.ReadOnlyCollection<IeRB_InformationSetup_r4> m__sequence_1;
		#region Primitive Properties
		public byte _sequence_1_size { get; internal set; }
		#endregion
		#region Properties
		public global::System.Collections.ObjectModel.ReadOnlyCollection<IeRB_InformationSetup_r4> _sequence_1 
		{
			get
			{
				if(m__sequence_1 == null)
				{
					m__sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeRB_InformationSetup_r4>(new global::System.Collections.Generic.List<IeRB_InformationSetup_r4>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}
		#endregion // Properties
		#region Methods
		/// <summary>
		/// Works like the r5 list decoder: it reads a length, adds one, and decodes at most 8
		/// children in order from the shared cursor.
		/// </summary>
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			_sequence_1_size = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3u) + 1);
			var __sequence_1TmpList = new global::System.Collections.Generic.List<IeRB_InformationSetup_r4>((_sequence_1_size > 8) ? 8 : _sequence_1_size);

			for (int i = 0; (i < 8) && (i < _sequence_1_size); ++i)
			{
				var __obj = new IeRB_InformationSetup_r4();
				__obj.Decode(frame, cursor, context);
				__sequence_1TmpList.Add(__obj);
			}
			_sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeRB_InformationSetup_r4>(__sequence_1TmpList);        }
		#region Sub Nodes
		#endregion // Sub Nodes
		#endregion // Methods
	}

	/// <summary>
	/// IeIntraFreqCellInfoList
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIntraFreqCellInfoList
	{
		#region Properties
		/// <summary>
		/// Presence bitmap with three flags. Flag 0 guards the removed list, flag 1 the new list
		/// and flag 2 the measurement list.
		/// </summary>
		public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeRemovedIntraFreqCellList OptionalremovedIntraFreqCellList { get; internal set; }
		public IeNewIntraFreqCellList OptionalnewIntraFreqCellList { get; internal set; }
		public IeCellsForIntraFreqMeasList OptionalcellsForIntraFreqMeasList { get; internal set; }
		#endregion // Properties
		#region Methods
		/// <summary>
		/// The bitmap has to be read first, because it decides which of the three optional lists
		/// follow in the data. A list whose flag is not set is skipped without any read, and its
		/// property stays null.
		/// </summary>
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var __BitmapOfOptionalFlags = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			// The final argument gives the number of flags in the bitmap, which here is 3, one for
			// each optional member.
			__BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = __BitmapOfOptionalFlags;

			// The three lists are checked in a fixed order of 0, 1, 2. A present list has to be
			// fully decoded before the next one, because they all share the cursor.
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			 {
				var __objOptionalremovedIntraFreqCellList = new IeRemovedIntraFreqCellList();
				__objOptionalremovedIntraFreqCellList.Decode(frame, cursor, context);
				OptionalremovedIntraFreqCellList = __objOptionalremovedIntraFreqCellList;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			 {
				var __objOptionalnewIntraFreqCellList = new IeNewIntraFreqCellList();
				__objOptionalnewIntraFreqCellList.Decode(frame, cursor, context);
				OptionalnewIntraFreqCellList = __objOptionalnewIntraFreqCellList;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			 {
				var __objOptionalcellsForIntraFreqMeasList = new IeCellsForIntraFreqMeasList();
				__objOptionalcellsForIntraFreqMeasList.Decode(frame, cursor, context);
				OptionalcellsForIntraFreqMeasList = __objOptionalcellsForIntraFreqMeasList;
			}
		}
		#region Sub Nodes
		#endregion // Sub Nodes
		#endregion // Methods
	}

	/// <summary>
	/// IeTwoMsHarqConfiguration
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTwoMsHarqConfiguration
	{
		#region Properties
		/// <summary>
		/// One-flag bitmap that controls whether the allocation sub-element is present.
		/// </summary>
		public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public TagharqProcessAllocation OptionalharqProcessAllocation { get; internal set; }
		#endregion // Properties
		#region Methods
		/// <summary>
		/// Reads a single-flag bitmap. If flag 0 is set, it decodes the nested allocation. If not,
		/// the allocation property stays null.
		/// </summary>
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var __BitmapOfOptionalFlags = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			__BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = __BitmapOfOptionalFlags;

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			 {
				var __objOptionalharqProcessAllocation = new TagharqProcessAllocation();
				__objOptionalharqProcessAllocation.Decode(frame, cursor, context);
				OptionalharqProcessAllocation = __objOptionalharqProcessAllocation;
			}
		}
		#region Sub Nodes
		[global::System.Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagharqProcessAllocation
		{
			/// <summary>
			/// Backing store for the eight single-width values. The getter turns null into an empty
			/// collection.
			/// </summary>
			private global::System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_harqProcessAllocation;
			#region Primitive Properties
			#endregion
			#region Properties
			public global::System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_harqProcessAllocation 
			{
				get
				{
					if(m__BitStringArray_harqProcessAllocation == null)
					{
						m__BitStringArray_harqProcessAllocation = new global::System.Collections.ObjectModel.ReadOnlyCollection<byte>(new global::System.Collections.Generic.List<byte>());
					}
					return m__BitStringArray_harqProcessAllocation;
				}
				internal set
				{
					m__BitStringArray_harqProcessAllocation = value;
				}
			}
			#endregion // Properties
			#region Methods
			/// <summary>
			/// Has no length prefix: it always reads exactly eight values with width 1 each, in a
			/// row, and stores every value as its own byte.
			/// </summary>
			public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				var __BitStringArray_harqProcessAllocationTmpList = new global::System.Collections.Generic.List<byte>(8);

				// The count is fixed at 8. Changing it would misalign every field that comes after
				// this element.
				for (int i = 0; i < 8; ++i)
				{
					__BitStringArray_harqProcessAllocationTmpList.Add((byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u)));
				}
				_BitStringArray_harqProcessAllocation = new global::System.Collections.ObjectModel.ReadOnlyCollection<byte>(__BitStringArray_harqProcessAllocationTmpList);            }
			#endregion // Methods
		}
		#endregion // Sub Nodes
		#endregion // Methods
	}

	/// <summary>
	/// IeUL_PhysChCapabilityTDD_768
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUL_PhysChCapabilityTDD_768
	{
		#region Properties
		/// <summary>
		/// Nested element that is decoded first, before any of the plain numeric fields.
		/// </summary>
		public IeMaxTS_PerFrame maxTS_PerFrame { get; internal set; }
		public MaxPhysChPerTimeslot maxPhysChPerTimeslot { get; internal set; }
		public MinimumSF_UL minimumSF { get; internal set; }
		public byte supportOfPUSCH { get; internal set; }
		public byte _choice_2 { get; internal set; }
		public Tagsupported Optionalsupported { get; internal set; }
		public Tagunsupported Optionalunsupported { get; internal set; }
		#endregion // Properties
		#region Methods
		/// <summary>
		/// Reads the nested frame-count element, then three numeric fields, then a choice index
		/// that decides which sub-element follows. The order of the reads has to match the data
		/// layout exactly.
		/// </summary>
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var __maxTS_PerFrame = new IeMaxTS_PerFrame();
			__maxTS_PerFrame.Decode(frame, cursor, context);
			maxTS_PerFrame = __maxTS_PerFrame;

			// The raw value is cast straight to the enum type. The cast does not check the value,
			// so a number with no named member is still stored as it is.
			var __maxPhysChPerTimeslot = (MaxPhysChPerTimeslot)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u));
			maxPhysChPerTimeslot = __maxPhysChPerTimeslot;

			// Uses width 3, unlike the fields around it that use width 1. This value is also cast
			// to its enum without any check.
			var __minimumSF = (MinimumSF_UL)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3u));
			minimumSF = __minimumSF;

			var __supportOfPUSCH = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u));
			supportOfPUSCH = __supportOfPUSCH;

			var __choice_2 = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u));
			_choice_2 = __choice_2;

			// The choice index picks one alternative. 0 decodes the supported variant, and 1
			// decodes the unsupported variant, which reads nothing. Only the chosen property is
			// set, and the other one stays null.
			switch (__choice_2)

			{
				case (byte)(0): 
					{
				var __objOptionalsupported = new Tagsupported();
				__objOptionalsupported.Decode(frame, cursor, context);
				Optionalsupported = __objOptionalsupported;
					}
					break;
				case (byte)(1): 
					{
				var __objOptionalunsupported = new Tagunsupported();
				__objOptionalunsupported.Decode(frame, cursor, context);
				Optionalunsupported = __objOptionalunsupported;
					}
					break;
				// For any other index value, no further data is read and both alternative
				// properties stay null.
				default:
					break;
			}
		}
		#region Sub Nodes
		[global::System.Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagsupported
		{
			#region Properties
			#endregion // Properties
			#region Methods
			#region Primitive Properties
			public byte tdd_edch_PhysicalLayerCategory { get; internal set; }
			#endregion
			/// <summary>
			/// Reads one field of width 4 and adds one to it.
			/// </summary>
			public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				// Because of the offset, a raw 0 becomes category 1 and a raw 5 becomes category
				// 6.
				tdd_edch_PhysicalLayerCategory = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4u) + 1);
			}
			#endregion // Methods
		}

		[global::System.Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagunsupported
		{
			#region Methods
			/// <summary>
			/// Has no fields to read. When this alternative is chosen, the cursor does not move.
			/// </summary>
			public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
			}
			#endregion // Methods
		}
		#endregion // Sub Nodes
		#endregion // Methods
	}

	/// <summary>
	/// IeInterRATMeasQuantity
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeInterRATMeasQuantity
	{
		#region Properties
		/// <summary>
		/// One-flag bitmap that guards only the quality-estimate element. The choice that follows
		/// is always read.
		/// </summary>
		public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeIntraFreqMeasQuantity OptionalmeasQuantityUTRAN_QualityEstimate { get; internal set; }
		public byte _choice_2 { get; internal set; }
		public Taggsm Optionalgsm { get; internal set; }
		public Tagis_2000 Optionalis_2000 { get; internal set; }
		#endregion // Properties
		#region Methods
		/// <summary>
		/// Reads the bitmap, then the optional quality estimate if flag 0 is set, then a choice
		/// index. Index 0 decodes the gsm alternative, and index 1 decodes the is_2000 alternative.
		/// </summary>
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var __BitmapOfOptionalFlags = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			// The bitmap is read before anything else, even though the element it controls is
			// decoded right after it.
			__BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = __BitmapOfOptionalFlags;

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			 {
				var __objOptionalmeasQuantityUTRAN_QualityEstimate = new IeIntraFreqMeasQuantity();
				__objOptionalmeasQuantityUTRAN_QualityEstimate.Decode(frame, cursor, context);
				OptionalmeasQuantityUTRAN_QualityEstimate = __objOptionalmeasQuantityUTRAN_QualityEstimate;
			}
			// This choice index is always present, whether or not the optional element above was
			// decoded.
			var __choice_2 = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u));
			_choice_2 = __choice_2;

			switch (__choice_2)

			{
				case (byte)(0): 
					{
				var __objOptionalgsm = new Taggsm();
				__objOptionalgsm.Decode(frame, cursor, context);
				Optionalgsm = __objOptionalgsm;
					}
					break;
				case (byte)(1): 
					{
				var __objOptionalis_2000 = new Tagis_2000();
				__objOptionalis_2000.Decode(frame, cursor, context);
				Optionalis_2000 = __objOptionalis_2000;
					}
					break;
				default:
					break;
			}
		}
		#region Sub Nodes
		[global::System.Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Taggsm
		{
			#region Properties
			#region Primitive Properties
			public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsgsm { get; internal set; }
			public MeasurementQuantityGSM measurementQuantity { get; internal set; }
			public FilterCoefficient? OptionalfilterCoefficient { get; internal set; }
			public BSIC_VerificationRequired bsic_VerificationRequired { get; internal set; }
			#endregion
			#endregion // Properties
			#region Methods
			/// <summary>
			/// Reads a one-flag bitmap first, then the measurement quantity, which is always
			/// present. The filter coefficient comes only when flag 0 is set, and the verification
			/// field is always read last.
			/// </summary>
			public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				var __BitmapOfOptionalFlagsgsm = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				__BitmapOfOptionalFlagsgsm.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagsgsm = __BitmapOfOptionalFlagsgsm;

				// This field comes between the bitmap and the optional value it guards. Moving
				// this read would make the filter coefficient be read from the wrong bits.
				var __measurementQuantity = (MeasurementQuantityGSM)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u));
				measurementQuantity = __measurementQuantity;

				// When the flag is clear, no bits are used and the nullable property stays null.
				// This lets a reader tell an absent value from a zero.
				if(BitmapOfOptionalFlagsgsm.BitFlagIsValidAndEnabled(0))
				{
					var __obj = (FilterCoefficient)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4u));
					OptionalfilterCoefficient = __obj;
				}
				var __bsic_VerificationRequired = (BSIC_VerificationRequired)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u));
				bsic_VerificationRequired = __bsic_VerificationRequired;
			}
			#endregion // Methods
		}

		[global::System.Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagis_2000
		{
			#region Properties
			#region Primitive Properties
			public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsis_2000 { get; internal set; }
			public byte tadd_EcIo { get; internal set; }
			public byte tcomp_EcIo { get; internal set; }
			public byte? OptionalsoftSlope { get; internal set; }
			public byte? OptionaladdIntercept { get; internal set; }
			#endregion
			#endregion // Properties
			#region Methods
			/// <summary>
			/// Reads a two-flag bitmap, then two required values, then two optional values guarded
			/// by flags 0 and 1 in that order.
			/// </summary>
			public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				var __BitmapOfOptionalFlagsis_2000 = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				// The two flags belong to the two nullable fields at the end, not to the required
				// values that are read before them.
				__BitmapOfOptionalFlagsis_2000.Decode(frame, cursor, context, 2);
				BitmapOfOptionalFlagsis_2000 = __BitmapOfOptionalFlagsis_2000;

				// Width 6, stored as a byte. The next field is read with width 4.
				var __tadd_EcIo = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6u));
				tadd_EcIo = __tadd_EcIo;

				var __tcomp_EcIo = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4u));
				tcomp_EcIo = __tcomp_EcIo;

				// Each optional value that is absent stays null and uses no bits, so flag 1's
				// value starts where flag 0's value would otherwise have ended.
				if(BitmapOfOptionalFlagsis_2000.BitFlagIsValidAndEnabled(0))
				{
					var __obj = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6u));
					OptionalsoftSlope = __obj;
				}
				if(BitmapOfOptionalFlagsis_2000.BitFlagIsValidAndEnabled(1))
				{
					var __obj = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6u));
					OptionaladdIntercept = __obj;
				}			
			}
			#endregion // Methods
		}
		#endregion // Sub Nodes
		#endregion // Methods
	}

	/// <summary>
	/// IeCompressedModeMeasCapability_v860ext
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCompressedModeMeasCapability_v860ext
	{
		#region Properties
		/// <summary>
		/// Single-flag bitmap that decides whether the placeholder element is decoded.
		/// </summary>
		public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public global::NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionaladjacentFrequencyMeasurements { get; internal set; }
		#endregion // Properties
		#region Methods
		/// <summary>
		/// Decodes the optional element only when flag 0 is set. If it is absent, the property
		/// stays null and no bits beyond the bitmap are read.
		/// </summary>
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var __BitmapOfOptionalFlags = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			__BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = __BitmapOfOptionalFlags;

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			 {
				var __objOptionaladjacentFrequencyMeasurements = new global::NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
				__objOptionaladjacentFrequencyMeasurements.Decode(frame, cursor, context);
				OptionaladjacentFrequencyMeasurements = __objOptionaladjacentFrequencyMeasurements;
			}
		}
		#region Sub Nodes
		#endregion // Sub Nodes
		#endregion // Methods
	}

	/// <summary>
	/// IeReducedScramblingCodeNumber
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeReducedScramblingCodeNumber
	{
		#region Properties
		#region Primitive Properties
		/// <summary>
		/// Held in a ushort because a width of 13 does not fit in a byte.
		/// </summary>
		public ushort ReducedScramblingCodeNumber { get; internal set; }
		#endregion
		#endregion // Properties
		#region Methods
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Reads one field of width 13. The result is cast to ushort, so only the lower 16 bits
			// of the returned value are kept.
			var __ReducedScramblingCodeNumber = (ushort)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13u));
			ReducedScramblingCodeNumber = __ReducedScramblingCodeNumber;
		}
		#region Sub Nodes
		#endregion // Sub Nodes
		#endregion // Methods
	}

	/// <summary>
	/// IeLoggedMeasIntrafreqNeighbourMeasList_TDD128
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLoggedMeasIntrafreqNeighbourMeasList_TDD128
	{
		/// <summary>
		/// Backing store for the neighbour measurement entries. The getter turns null into an empty
		/// collection.
		/// </summary>
		private global::System.Collections.ObjectModel.ReadOnlyCollection<IeLoggedMeasNeighbourMeas_TDD128> m__sequence_1;
		#region Primitive Properties
		public byte _sequence_1_size { get; internal set; }
		#endregion
		#region Properties
		public global::System.Collections.ObjectModel.ReadOnlyCollection<IeLoggedMeasNeighbourMeas_TDD128> _sequence_1 
		{
			get
			{
				if(m__sequence_1 == null)
				{
					m__sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeLoggedMeasNeighbourMeas_TDD128>(new global::System.Collections.Generic.List<IeLoggedMeasNeighbourMeas_TDD128>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}
		#endregion // Properties
		#region Methods
		/// <summary>
		/// Follows the same list pattern: the length is the raw value plus one, and at most 8
		/// entries are decoded one after another from the shared cursor.
		/// </summary>
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// A raw 0 gives a size of 1, and a raw 3 gives a size of 4.
			_sequence_1_size = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3u) + 1);
			var __sequence_1TmpList = new global::System.Collections.Generic.List<IeLoggedMeasNeighbourMeas_TDD128>((_sequence_1_size > 8) ? 8 : _sequence_1_size);

			for (int i = 0; (i < 8) && (i < _sequence_1_size); ++i)
			{
				var __obj = new IeLoggedMeasNeighbourMeas_TDD128();
				__obj.Decode(frame, cursor, context);
				__sequence_1TmpList.Add(__obj);
			}
			_sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeLoggedMeasNeighbourMeas_TDD128>(__sequence_1TmpList);        }
		#region Sub Nodes
		#endregion // Sub Nodes
		#endregion // Methods
	}

	/// <summary>
	/// IeDomainSpecificAccessRestrictionParam_v670ext
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDomainSpecificAccessRestrictionParam_v670ext
	{
		#region Properties
		/// <summary>
		/// The two properties have the same type and are decoded one after the other. Which one is
		/// which depends only on the order of the reads.
		/// </summary>
		public IeDomainSpecificAccessRestriction_v670ext cSDomainSpecificAccessRestriction { get; internal set; }
		public IeDomainSpecificAccessRestriction_v670ext pSDomainSpecificAccessRestriction { get; internal set; }
		#endregion // Properties
		#region Methods
		/// <summary>
		/// Decodes two elements of the same type in sequence. Swapping the two reads would swap the
		/// values between the properties.
		/// </summary>
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var __cSDomainSpecificAccessRestriction = new IeDomainSpecificAccessRestriction_v670ext();
			__cSDomainSpecificAccessRestriction.Decode(frame, cursor, context);
			cSDomainSpecificAccessRestriction = __cSDomainSpecificAccessRestriction;

			var __pSDomainSpecificAccessRestriction = new IeDomainSpecificAccessRestriction_v670ext();
			__pSDomainSpecificAccessRestriction.Decode(frame, cursor, context);
			pSDomainSpecificAccessRestriction = __pSDomainSpecificAccessRestriction;
		}
		#region Sub Nodes
		#endregion // Sub Nodes
		#endregion // Methods
	}

	/// <summary>
	/// IeCD_AccessSlotSubchannel
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCD_AccessSlotSubchannel
	{
		#region Properties
		#region Primitive Properties
		/// <summary>
		/// Holds a value read with width 4, stored as is, with no offset.
		/// </summary>
		public byte CD_AccessSlotSubchannel { get; internal set; }
		#endregion
		#endregion // Properties
		#region Methods
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Reads a single field of width 4 and stores it as a byte.
			var __CD_AccessSlotSubchannel = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4u));
			CD_AccessSlotSubchannel = __CD_AccessSlotSubchannel;
		}
		#region Sub Nodes
		#endregion // Sub Nodes
		#endregion // Methods
	}

	/// <summary>
	/// IeHS_SCCH_SystemInfo_TDD128
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHS_SCCH_SystemInfo_TDD128
	{
		/// <summary>
		/// Backing store for the list of up to four entries. The getter turns null into an empty
		/// collection.
		/// </summary>
		private global::System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD128_r6> m__sequence_1;
		#region Primitive Properties
		public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public byte _sequence_1_size { get; internal set; }
		#endregion
		#region Properties
		public global::System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD128_r6> _sequence_1 
		{
			get
			{
				if(m__sequence_1 == null)
				{
					m__sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD128_r6>(new global::System.Collections.Generic.List<IeHS_SCCH_TDD128_r6>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}
		public sbyte power_level_HSSICH { get; internal set; }
		public sbyte nack_ack_power_offset { get; internal set; }
		public byte tpc_step_size { get; internal set; }
		public IeBler_Target bler_target { get; internal set; }
		public byte? Optionalpower_control_gap { get; internal set; }
		public byte? Optionalpathloss_compensation_switch { get; internal set; }
		#endregion // Properties
		#region Methods
		/// <summary>
		/// Reads, in order: a two-flag bitmap, a list of at most 4 entries, two offset signed
		/// values, a step size and a nested target element, and then up to two optional values. The
		/// bitmap comes first, but its flags are checked only at the end, after all the required
		/// fields.
		/// </summary>
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var __BitmapOfOptionalFlags = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			// Two flags are read. Flag 0 guards the gap value and flag 1 guards the switch, and
			// both are read after every required field.
			__BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = __BitmapOfOptionalFlags;

			// The length uses width 2 plus one, so a raw 0 gives 1 entry and a raw 3 gives 4.
			_sequence_1_size = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2u) + 1);
			// This list has a limit of 4 instead of 8. Both the capacity and the loop bound use
			// that limit.
			var __sequence_1TmpList = new global::System.Collections.Generic.List<IeHS_SCCH_TDD128_r6>((_sequence_1_size > 4) ? 4 : _sequence_1_size);

			for (int i = 0; (i < 4) && (i < _sequence_1_size); ++i)
			{
				var __obj = new IeHS_SCCH_TDD128_r6();
				__obj.Decode(frame, cursor, context);
				__sequence_1TmpList.Add(__obj);
			}
			_sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD128_r6>(__sequence_1TmpList);
			// The value is shifted down by 120 to allow negative results. A raw 20 becomes -100,
			// and a raw 63 becomes -57.
			power_level_HSSICH = (sbyte)((byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6u)) - 120);
			// The value is shifted down by 7. A raw 0 becomes -7, and a raw 10 becomes 3.
			nack_ack_power_offset = (sbyte)((byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4u)) - 7);
			// Width 2, stored without any offset.
			tpc_step_size = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2u));
			// This nested element is decoded after the three plain fields. It is always present.
			var __bler_target = new IeBler_Target();
			__bler_target.Decode(frame, cursor, context);
			bler_target = __bler_target;

			// The flags are checked only now, so the bits for the optional values begin right
			// after the nested element above.
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				// Unlike the other fields, this one is read as a whole byte with no width
				// argument, and then one is added. A raw 0 gives 1.
				var __obj = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor) + 1);
				Optionalpower_control_gap = __obj;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				// Width 1. The value is stored only when flag 1 is set, and otherwise it stays
				// null.
				var __obj = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u));
				Optionalpathloss_compensation_switch = __obj;
			}		
		}
		#region Sub Nodes
		#endregion // Sub Nodes
		#endregion // Methods
	}

	/// <summary>
	/// IeAICH_Info_Compressed
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAICH_Info_Compressed
	{
		#region Properties
		/// <summary>
		/// The only field. It is decoded as one nested element.
		/// </summary>
		public IeChannelisationCode256 channelisationCode256 { get; internal set; }
		#endregion // Properties
		#region Methods
		/// <summary>
		/// Passes the shared cursor to the single nested element, so this element uses exactly the
		/// bits that the nested decoder reads.
		/// </summary>
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var __channelisationCode256 = new IeChannelisationCode256();
			__channelisationCode256.Decode(frame, cursor, context);
			channelisationCode256 = __channelisationCode256;
		}
		#region Sub Nodes
		#endregion // Sub Nodes
		#endregion // Methods
	}

	/// <summary>
	/// IeNewIntraFreqCellSI_List_HCS_RSCP
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNewIntraFreqCellSI_List_HCS_RSCP
	{
		/// <summary>
		/// Backing store for up to 32 cell entries. The getter turns null into an empty collection.
		/// </summary>
		private global::System.Collections.ObjectModel.ReadOnlyCollection<IeNewIntraFreqCellSI_HCS_RSCP> m__sequence_1;
		#region Primitive Properties
		public byte _sequence_1_size { get; internal set; }
		#endregion
		#region Properties
		public global::System.Collections.ObjectModel.ReadOnlyCollection<IeNewIntraFreqCellSI_HCS_RSCP> _sequence_1 
		{
			get
			{
				if(m__sequence_1 == null)
				{
					m__sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeNewIntraFreqCellSI_HCS_RSCP>(new global::System.Collections.Generic.List<IeNewIntraFreqCellSI_HCS_RSCP>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}
		#endregion // Properties
		#region Methods
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Width 5 plus one. A raw 0 gives 1 entry, and a raw 31 gives 32, which still fits in
			// the byte.
			_sequence_1_size = (byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5u) + 1);
			var __sequence_1TmpList = new global::System.Collections.Generic.List<IeNewIntraFreqCellSI_HCS_RSCP>((_sequence_1_size > 32) ? 32 : _sequence_1_size);

			// The limit here is 32, and both the capacity and the loop bound use it. Each entry is
			// decoded in turn from the shared cursor.
			for (int i = 0; (i < 32) && (i < _sequence_1_size); ++i)
			{
				var __obj = new IeNewIntraFreqCellSI_HCS_RSCP();
				__obj.Decode(frame, cursor, context);
				__sequence_1TmpList.Add(__obj);
			}
			_sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeNewIntraFreqCellSI_HCS_RSCP>(__sequence_1TmpList);        }
		#region Sub Nodes
		#endregion // Sub Nodes
		#endregion // Methods
	}
	#endregion // SEQUENCES

}

#pragma warning restore 1591
