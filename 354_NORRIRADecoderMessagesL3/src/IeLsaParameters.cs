/*
 * Decodes a run of bit-packed information elements from a DataFrame into object trees whose
 * properties only this assembly can set. Each class fills its properties in its Decode method.
 * Every Decode reads through the same Cursor, which ToUInt32BigEndian moves past the requested
 * number of bits, so the order of reads and nested Decode calls inside each method is the wire
 * order and cannot be rearranged. Most optional parts are gated by a one-bit presence flag that is
 * read, compared and discarded; the part stays null when that bit is 0. Repeated parts are read
 * into read-only lists until a count or a 0 continuation bit stops them, and the DecoderContext
 * travels down so nested decoders can record warnings.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3{
	[Serializable,
	GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLsaParameters
	{
		/// <summary>
		/// Holds the raw 5-bit count, so it lies in 0..31; after Decode it equals info.Count,
		/// because the loop's cap of 32 is never reached.
		/// </summary>
		public byte NR_OF_FREQ_OR_CELLS
		{
			get;
			internal set;
		}

		/// <summary>
		/// Backing field for info, null until Decode assigns it or the getter first runs.
		/// </summary>
		private ReadOnlyCollection<IeLsaParameters_IdList> m_info;

		/// <summary>
		/// On an instance that was never decoded, the getter creates and caches an empty read-only
		/// collection, so callers get an empty list rather than null.
		/// </summary>
		public ReadOnlyCollection<IeLsaParameters_IdList> info
		{
			get
			{
				if(this.m_info == null)
				{
					this.m_info = new ReadOnlyCollection<IeLsaParameters_IdList>(new List<IeLsaParameters_IdList>());
				}
				return this.m_info;
			}

			internal set
			{
				this.m_info = value;
			}
		}

                /// <summary>
                /// Reads the count, then the entries in wire order, leaving the cursor just after
                /// the last entry. Example: a count of 3 decodes three IdList elements, each
                /// starting at the bit where the previous one stopped.
                /// </summary>
                public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                {
                    //NR_OF_FREQ_OR_CELLS
                    NR_OF_FREQ_OR_CELLS = (byte)frame.Data.ToUInt32BigEndian(cursor, 5);
                    //info
                    
                    int arrayLength0 = NR_OF_FREQ_OR_CELLS > 32? 32:NR_OF_FREQ_OR_CELLS;
                    // The capacity is the capped count, so the list never has to grow while it is
                    // filled.
                    List<IeLsaParameters_IdList> local0 = new List<IeLsaParameters_IdList>((int)arrayLength0);
                    int i0 = 0;
                    // A count of 0 skips the loop, reads no entries and yields an empty list.
                    while(i0 < 32 && i0 < NR_OF_FREQ_OR_CELLS)
                    {
                        IeLsaParameters_IdList instance0 = new IeLsaParameters_IdList();
                        instance0.Decode(frame, cursor, context);
                        local0.Add(instance0);

                        i0 += 1;
                    }

                    // Decode replaces the collection rather than appending to it, so decoding the
                    // same instance again drops the earlier entries.
                    this.info = new ReadOnlyCollection<IeLsaParameters_IdList>(local0);
                    
                }
	}

	[Serializable,
	GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePccchDescriptionListsStruct
	{
		/// <summary>
		/// Backing field for PccchDescriptionLists; the getter turns null into a cached empty
		/// collection.
		/// </summary>
		private ReadOnlyCollection<IePccchDescriptionStruct> m_pccchDescriptionLists;

		public ReadOnlyCollection<IePccchDescriptionStruct> PccchDescriptionLists
		{
			get
			{
				if(this.m_pccchDescriptionLists == null)
				{
					this.m_pccchDescriptionLists = new ReadOnlyCollection<IePccchDescriptionStruct>(new List<IePccchDescriptionStruct>());
				}
				return this.m_pccchDescriptionLists;
			}

			internal set
			{
				this.m_pccchDescriptionLists = value;
			}
		}

                /// <summary>
                /// Each pass reads one flag bit: 1 means an IePccchDescriptionStruct follows, and 0
                /// ends the list and is consumed. Example: the bits 1 [struct] 1 [struct] 0 give
                /// two entries and leave the cursor after the final 0.
                /// </summary>
                public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                {
                    //pccchDescriptionLists
                    
                    List<IePccchDescriptionStruct> local0 = new List<IePccchDescriptionStruct>((int)16);
                    int i0 = 0;
                    // Because && short-circuits, the loop stops after the 16th entry without
                    // reading another flag bit, so the cursor then sits directly after that
                    // struct.
                    while(i0 < 16 && frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                    {
                        IePccchDescriptionStruct instance0 = new IePccchDescriptionStruct();
                        instance0.Decode(frame, cursor, context);
                        local0.Add(instance0);

                        i0 += 1;
                    }

                    this.PccchDescriptionLists = new ReadOnlyCollection<IePccchDescriptionStruct>(local0);
                    
                }
	}

	[Serializable,
	GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeExtendedChannelRequestDescription_TbfElement
	{
		[Serializable,
		GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagLLC_PDU_TYPE
		{
			public byte LLC_PDU_TYPE
			{
				get;
				internal set;
			}

                public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                {
                    //LLC_PDU_TYPE
                    LLC_PDU_TYPE = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                    
                }
		}

		/// <summary>
		/// Always assigned by Decode, because pfi is not optional; it is null only on an instance
		/// that has not been decoded.
		/// </summary>
		public IePfi pfi
		{
			get;
			internal set;
		}

		public byte RadioPriority
		{
			get;
			internal set;
		}

		public byte RLC_MODE
		{
			get;
			internal set;
		}

		public TagLLC_PDU_TYPE OptionalLLC_PDU_TYPE
		{
			get;
			internal set;
		}

                /// <summary>
                /// The pfi's own decoder runs first and decides how many bits it takes. Then come 2
                /// bits of radio priority (0..3), 1 bit of RLC mode (0..1) and a presence flag.
                /// </summary>
                public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                {
                    //pfi
                    IePfi local0 = new IePfi();
                    local0.Decode(frame, cursor, context);
                    this.pfi = local0;
                    
                    //RadioPriority
                    RadioPriority = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);
                    
                    //RLC_MODE
                    RLC_MODE = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                    
                    // The presence bit is consumed whether it is 0 or 1. On 0,
                    // OptionalLLC_PDU_TYPE keeps its earlier value, which is null on a fresh
                    // instance.
                    if(frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                    {
                        //LLC_PDU_TYPE
                        TagLLC_PDU_TYPE local1 = new TagLLC_PDU_TYPE();
                        local1.Decode(frame, cursor, context);
                        this.OptionalLLC_PDU_TYPE = local1;

                    }
                    
                }
	}

	[Serializable,
	GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCompactControlInfoStruct
	{
		[Serializable,
		GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNIB
		{
			[Serializable,
			GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagNIB0
			{
				public byte NIB_CCCH_0
				{
					get;
					internal set;
				}

                public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                {
                    //NIB_CCCH_0
                    NIB_CCCH_0 = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
                    
                }
			}

			[Serializable,
			GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagNIB1
			{
				public byte NIB_CCCH_1
				{
					get;
					internal set;
				}

                public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                {
                    //NIB_CCCH_1
                    NIB_CCCH_1 = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
                    
                }
			}

			[Serializable,
			GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagNIB2
			{
				public byte NIB_CCCH_2
				{
					get;
					internal set;
				}

                public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                {
                    //NIB_CCCH_2
                    NIB_CCCH_2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
                    
                }
			}

			[Serializable,
			GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagNIB3
			{
				public byte NIB_CCCH_3
				{
					get;
					internal set;
				}

                public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                {
                    //NIB_CCCH_3
                    NIB_CCCH_3 = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
                    
                }
			}

			public TagNIB0 OptionalNIB0
			{
				get;
				internal set;
			}

			public TagNIB1 OptionalNIB1
			{
				get;
				internal set;
			}

			public TagNIB2 OptionalNIB2
			{
				get;
				internal set;
			}

			public TagNIB3 OptionalNIB3
			{
				get;
				internal set;
			}

                        /// <summary>
                        /// The four flags are read in order 0 to 3, each followed at once by its
                        /// 4-bit value when set. Example: the bits 1 0101 0 0 1 0011 set NIB0 to 5
                        /// and NIB3 to 3, leave NIB1 and NIB2 null, and consume 12 bits.
                        /// </summary>
                        public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                        {
                            if(frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                            {
                                //NIB_CCCH_0
                                TagNIB0 local0 = new TagNIB0();
                                local0.Decode(frame, cursor, context);
                                this.OptionalNIB0 = local0;

                            }
                            
                            if(frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                            {
                                //NIB_CCCH_1
                                TagNIB1 local1 = new TagNIB1();
                                local1.Decode(frame, cursor, context);
                                this.OptionalNIB1 = local1;

                            }
                            
                            if(frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                            {
                                //NIB_CCCH_2
                                TagNIB2 local2 = new TagNIB2();
                                local2.Decode(frame, cursor, context);
                                this.OptionalNIB2 = local2;

                            }
                            
                            if(frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                            {
                                //NIB_CCCH_3
                                TagNIB3 local3 = new TagNIB3();
                                local3.Decode(frame, cursor, context);
                                this.OptionalNIB3 = local3;

                            }
                            
                        }
		}

		[Serializable,
		GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNH
		{
			public byte N_CCCH_NH
			{
				get;
				internal set;
			}

                        public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                        {
                            //N_CCCH_NH
                            N_CCCH_NH = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
                            // Values 0 and 12..15 fit in 4 bits but lie outside 1..11. They add a
                            // range warning to the context instead of stopping the decode, and the
                            // out-of-range value is still stored. The bit span is computed back
                            // from BitPosition because the cursor has already passed the field: if
                            // the read starts at bit 40, BitPosition is 44 afterwards and the
                            // warning covers bits 40 to 43.
                            if(N_CCCH_NH < 1 || N_CCCH_NH > 11)
                            {
                                context.AddRangeFaultWarning("N_CCCH_NH", N_CCCH_NH, @"[1 - 11]", cursor.BitPosition - 4, cursor.BitPosition - 1);
                            }
                        }
		}

		public byte largeCellOperation
		{
			get;
			internal set;
		}

		public TagNIB OptionalNIB
		{
			get;
			internal set;
		}

		public TagNH OptionalNH
		{
			get;
			internal set;
		}

                /// <summary>
                /// The NIB flag is read before the NH flag. When NIB is present, its whole group,
                /// up to 20 bits, lies between the two flags.
                /// </summary>
                public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                {
                    //largeCellOperation
                    largeCellOperation = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                    
                    if(frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                    {
                        //NIB
                        TagNIB local0 = new TagNIB();
                        local0.Decode(frame, cursor, context);
                        this.OptionalNIB = local0;

                    }
                    
                    if(frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                    {
                        //NH
                        TagNH local1 = new TagNH();
                        local1.Decode(frame, cursor, context);
                        this.OptionalNH = local1;

                    }
                    
                }
	}

	[Serializable,
	GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEgprsModeStruct
	{
		[Serializable,
		GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagBEP
		{
			public byte BEP_PERIOD2
			{
				get;
				internal set;
			}

                        public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                        {
                            //BEP_PERIOD2
                            BEP_PERIOD2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
                            
                        }
		}

		[Serializable,
		GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagGLOBAL_TS
		{
			public IeTimeslotDescriptionStruct globalTimeslotDescription
			{
				get;
				internal set;
			}

			/// <summary>
			/// Backing field for UplinkAssignmentList; the getter turns null into a cached empty
			/// collection.
			/// </summary>
			private ReadOnlyCollection<IeUplinkTbfAssignmentStruct_12_42> m_uplinkAssignmentList;

			public ReadOnlyCollection<IeUplinkTbfAssignmentStruct_12_42> UplinkAssignmentList
			{
				get
				{
					if(this.m_uplinkAssignmentList == null)
					{
						this.m_uplinkAssignmentList = new ReadOnlyCollection<IeUplinkTbfAssignmentStruct_12_42>(new List<IeUplinkTbfAssignmentStruct_12_42>());
					}
					return this.m_uplinkAssignmentList;
				}

				internal set
				{
					this.m_uplinkAssignmentList = value;
				}
			}

                        /// <summary>
                        /// globalTimeslotDescription must be decoded before the list. The loop
                        /// reads its nrTimeslots for every entry, so moving the list ahead would
                        /// dereference a null reference.
                        /// </summary>
                        public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                        {
                            //globalTimeslotDescription
                            IeTimeslotDescriptionStruct local0 = new IeTimeslotDescriptionStruct();
                            local0.Decode(frame, cursor, context);
                            this.globalTimeslotDescription = local0;
                            
                            //uplinkAssignmentList
                            
                            List<IeUplinkTbfAssignmentStruct_12_42> local1 = new List<IeUplinkTbfAssignmentStruct_12_42>((int)64);
                            int i1 = 0;
                            // The list stops on a 0 continuation bit, which is consumed, or after
                            // 64 entries, with no further flag read in that case.
                            while(i1 < 64 && frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                            {
                                IeUplinkTbfAssignmentStruct_12_42 instance1 = new IeUplinkTbfAssignmentStruct_12_42();
                                // Every assignment in the list is passed the same nrTimeslots,
                                // taken from the single timeslot description decoded above.
                                instance1.Decode(frame, cursor, context, globalTimeslotDescription.nrTimeslots);
                                local1.Add(instance1);

                                i1 += 1;
                            }

                            this.UplinkAssignmentList = new ReadOnlyCollection<IeUplinkTbfAssignmentStruct_12_42>(local1);
                            
                        }
		}

		[Serializable,
		GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagEXT
		{
			[Serializable,
			GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagEXT2
			{
				[Serializable,
				GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagBEP2
				{
					public byte BEP_PERIOD2
					{
						get;
						internal set;
					}

                                        public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                                        {
                                            //BEP_PERIOD2
                                            BEP_PERIOD2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
                                            
                                        }
				}

				public IeEgprsWindowSize OptionalegprsWindowSize
				{
					get;
					internal set;
				}

				public byte LINK_QUALITY_MEASUREMENT_MODE
				{
					get;
					internal set;
				}

				public TagBEP2 OptionalBEP2
				{
					get;
					internal set;
				}

                                /// <summary>
                                /// The order is: the window-size flag and, when set, its element;
                                /// then the mode bits, which are read unconditionally; then the BEP
                                /// flag and, when set, its 4 bits.
                                /// </summary>
                                public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                                {
                                    if(frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                                    {
                                        //egprsWindowSize
                                        IeEgprsWindowSize local0 = new IeEgprsWindowSize();
                                        local0.Decode(frame, cursor, context);
                                        this.OptionalegprsWindowSize = local0;

                                    }
                                    
                                    //LINK_QUALITY_MEASUREMENT_MODE
                                    LINK_QUALITY_MEASUREMENT_MODE = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);
                                    
                                    if(frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                                    {
                                        //BEP
                                        TagBEP2 local1 = new TagBEP2();
                                        local1.Decode(frame, cursor, context);
                                        this.OptionalBEP2 = local1;

                                    }
                                    
                                }
			}

			/// <summary>
			/// Backing field for DownlinkAssignmentList; the getter turns null into a cached empty
			/// collection.
			/// </summary>
			private ReadOnlyCollection<IeDownlinkAssignmentStruct> m_downlinkAssignmentList;

			public ReadOnlyCollection<IeDownlinkAssignmentStruct> DownlinkAssignmentList
			{
				get
				{
					if(this.m_downlinkAssignmentList == null)
					{
						this.m_downlinkAssignmentList = new ReadOnlyCollection<IeDownlinkAssignmentStruct>(new List<IeDownlinkAssignmentStruct>());
					}
					return this.m_downlinkAssignmentList;
				}

				internal set
				{
					this.m_downlinkAssignmentList = value;
				}
			}

			public TagEXT2 OptionalEXT2
			{
				get;
				internal set;
			}

                        /// <summary>
                        /// EXT2's flag is read before the downlink list, although the list is
                        /// declared first in the class. On the wire, the optional EXT2 group comes
                        /// first.
                        /// </summary>
                        public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                        {
                            if(frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                            {
                                //EXT2
                                TagEXT2 local1 = new TagEXT2();
                                local1.Decode(frame, cursor, context);
                                this.OptionalEXT2 = local1;

                            }
                            
                            
                            List<IeDownlinkAssignmentStruct> local0 = new List<IeDownlinkAssignmentStruct>((int)64);
                            int i0 = 0;
                            // Up to 64 entries, each preceded by a 1 bit; a 0 bit ends the list
                            // and is consumed. Example: the bits 0, then 1 [assignment], then 0
                            // give no EXT2 and one downlink assignment.
                            while(i0 < 64 && frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                            {
                                IeDownlinkAssignmentStruct instance0 = new IeDownlinkAssignmentStruct();
                                instance0.Decode(frame, cursor, context);
                                local0.Add(instance0);

                                i0 += 1;
                            }

                            this.DownlinkAssignmentList = new ReadOnlyCollection<IeDownlinkAssignmentStruct>(local0);
                            
                        }
		}

		/// <summary>
		/// A fixed element decoded before any flag is read, so it is set on every decoded instance.
		/// </summary>
		public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE uplinkTbf
		{
			get;
			internal set;
		}

		public IeEgprsWindowSize OptionalegprsWindowSize
		{
			get;
			internal set;
		}

		public IeEGPRSChannelCodingCommand OptionalegprsChannelCodingCommand
		{
			get;
			internal set;
		}

		public TagBEP OptionalBEP
		{
			get;
			internal set;
		}

		public TagGLOBAL_TS OptionalGLOBAL_TS
		{
			get;
			internal set;
		}

		public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE downlinkTbf
		{
			get;
			internal set;
		}

		public TagEXT OptionalEXT
		{
			get;
			internal set;
		}

                /// <summary>
                /// The wire order is: uplinkTbf, then the flagged window size, channel coding
                /// command, BEP and GLOBAL_TS, then downlinkTbf, then the flagged EXT group.
                /// uplinkTbf and downlinkTbf are always decoded, and each optional stays null when
                /// its flag bit is 0.
                /// </summary>
                public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                {
                    //uplinkTbf
                    NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE local0 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    local0.Decode(frame, cursor, context);
                    this.uplinkTbf = local0;
                    
                    if(frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                    {
                        //egprsWindowSize
                        IeEgprsWindowSize local1 = new IeEgprsWindowSize();
                        local1.Decode(frame, cursor, context);
                        this.OptionalegprsWindowSize = local1;

                    }
                    
                    if(frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                    {
                        //egprsChannelCodingCommand
                        IeEGPRSChannelCodingCommand local2 = new IeEGPRSChannelCodingCommand();
                        local2.Decode(frame, cursor, context);
                        this.OptionalegprsChannelCodingCommand = local2;

                    }
                    
                    if(frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                    {
                        //BEP
                        TagBEP local3 = new TagBEP();
                        local3.Decode(frame, cursor, context);
                        this.OptionalBEP = local3;

                    }
                    
                    // When set, GLOBAL_TS carries its own flagged list of up to 64 uplink
                    // assignments, so this one flag can gate many bits.
                    if(frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                    {
                        //GLOBAL_TS
                        TagGLOBAL_TS local4 = new TagGLOBAL_TS();
                        local4.Decode(frame, cursor, context);
                        this.OptionalGLOBAL_TS = local4;

                    }
                    
                    //downlinkTbf
                    NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE local5 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    local5.Decode(frame, cursor, context);
                    this.downlinkTbf = local5;
                    
                    if(frame.Data.ToUInt32BigEndian(cursor, 1) == 0x1)
                    {
                        //EXT
                        TagEXT local6 = new TagEXT();
                        local6.Decode(frame, cursor, context);
                        this.OptionalEXT = local6;

                    }
                    
                }
	}

	[Serializable,
	GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMS_ID
	{
		[Serializable,
		GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagoneBIT_FIELD
		{
			public byte msId
			{
				get;
				internal set;
			}

                        public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                        {
                            //msId
                            msId = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                            
                        }
		}

		[Serializable,
		GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagtwoBIT_FIELD
		{
			public byte msId
			{
				get;
				internal set;
			}

                        public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                        {
                            //msId
                            msId = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);
                            
                        }
		}

		[Serializable,
		GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagthreeBIT_FIELD
		{
			public byte msId
			{
				get;
				internal set;
			}

                        public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                        {
                            //msId
                            msId = (byte)frame.Data.ToUInt32BigEndian(cursor, 3);
                            
                        }
		}

		[Serializable,
		GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagfourBIT_FIELD
		{
			public byte msId
			{
				get;
				internal set;
			}

                        public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                        {
                            //msId
                            msId = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
                            
                        }
		}

		public TagoneBIT_FIELD OptionaloneBIT_FIELD
		{
			get;
			internal set;
		}

		public TagtwoBIT_FIELD OptionaltwoBIT_FIELD
		{
			get;
			internal set;
		}

		public TagthreeBIT_FIELD OptionalthreeBIT_FIELD
		{
			get;
			internal set;
		}

		public TagfourBIT_FIELD OptionalfourBIT_FIELD
		{
			get;
			internal set;
		}

                /// <summary>
                /// Length picks which of the four wrappers is filled, and values 1 to 4 read that
                /// many bits. Example: Length 3 reads 3 bits into OptionalthreeBIT_FIELD.msId,
                /// giving 0..7. Any other Length, including 0, reads nothing, leaves all four
                /// properties null and leaves the cursor where it was.
                /// </summary>
                public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context,  byte Length)
                {
                    // The branches exclude one another, so at most one of the four Optional
                    // properties is set per call.
                    var tempVar0 = Length;
                    if(tempVar0 == 1)
                    {
                        //oneBIT_FIELD
                        TagoneBIT_FIELD local1 = new TagoneBIT_FIELD();
                        local1.Decode(frame, cursor, context);
                        this.OptionaloneBIT_FIELD = local1;

                    }

                    else 
                    if(tempVar0 == 2)
                    {
                        //twoBIT_FIELD
                        TagtwoBIT_FIELD local2 = new TagtwoBIT_FIELD();
                        local2.Decode(frame, cursor, context);
                        this.OptionaltwoBIT_FIELD = local2;

                    }

                    else 
                    if(tempVar0 == 3)
                    {
                        //threeBIT_FIELD
                        TagthreeBIT_FIELD local3 = new TagthreeBIT_FIELD();
                        local3.Decode(frame, cursor, context);
                        this.OptionalthreeBIT_FIELD = local3;

                    }

                    else 
                    if(tempVar0 == 4)
                    {
                        //fourBIT_FIELD
                        TagfourBIT_FIELD local4 = new TagfourBIT_FIELD();
                        local4.Decode(frame, cursor, context);
                        this.OptionalfourBIT_FIELD = local4;

                    }
                    
                }
	}

	[Serializable,
	GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePacketUplinkAssignment_SingleBlockAllocation
	{
		[Serializable,
		GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagPWR
		{
			public byte Alpha
			{
				get;
				internal set;
			}

			public byte Gamma
			{
				get;
				internal set;
			}

                        /// <summary>
                        /// Reads Alpha as 4 bits (0..15) and then Gamma as 5 bits (0..31), nine
                        /// bits in total.
                        /// </summary>
                        public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                        {
                            //Alpha
                            Alpha = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
                            
                            //Gamma
                            Gamma = (byte)frame.Data.ToUInt32BigEndian(cursor, 5);
                            
                        }
		}

		public byte Timeslot
		{
			get;
			internal set;
		}

		/// <summary>
		/// Unlike most presence bits in this document, this flag is kept as a property; 1 means
		/// OptionalPWR was decoded.
		/// </summary>
		public byte PowCtrlFlag
		{
			get;
			internal set;
		}

		public TagPWR OptionalPWR
		{
			get;
			internal set;
		}

		public IeBtsPowerControlParamWrapper BtsPwrCtrl
		{
			get;
			internal set;
		}

		public IeStartingFrameNumberDescription TbfStartingTime
		{
			get;
			internal set;
		}

                /// <summary>
                /// Reads a 3-bit Timeslot (0..7), then the power flag and, when it is set, the nine
                /// PWR bits. BtsPwrCtrl and TbfStartingTime are decoded afterwards in that order
                /// whatever the flag says.
                /// </summary>
                public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
                {
                    //Timeslot
                    Timeslot = (byte)frame.Data.ToUInt32BigEndian(cursor, 3);
                    
                    //PowCtrlFlag
                    PowCtrlFlag = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                    
                    // A one-bit flag can only be 0 here otherwise. In that case PWR is skipped,
                    // OptionalPWR stays null and the next read begins the power control wrapper.
                    if(PowCtrlFlag == 0x1)
                    {
                        //PWR
                        TagPWR local1 = new TagPWR();
                        local1.Decode(frame, cursor, context);
                        this.OptionalPWR = local1;

                    }
                    
                    //btsPwrCtrl
                    IeBtsPowerControlParamWrapper local2 = new IeBtsPowerControlParamWrapper();
                    local2.Decode(frame, cursor, context);
                    this.BtsPwrCtrl = local2;
                    
                    //tbfStartingTime
                    IeStartingFrameNumberDescription local3 = new IeStartingFrameNumberDescription();
                    local3.Decode(frame, cursor, context);
                    this.TbfStartingTime = local3;
                    
                }
	}
}
