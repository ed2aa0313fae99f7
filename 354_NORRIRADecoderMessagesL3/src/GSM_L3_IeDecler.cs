/*
 * Decodes bit-packed layer-3 information elements from a DataFrame into typed objects, with one
 * class per element and nested classes for optional or repeated parts. Each Decode reads its
 * fields in a fixed order from frame.Data through one shared Cursor. A nested Decode must
 * therefore run at the exact point where its bits sit, and it leaves the cursor just past the last
 * bit it consumed. An optional part is present when a one-bit flag is set, when a DataBitConverter
 * pattern check succeeds, or when bits remain; an absent part stays null. Repeated parts are
 * gathered into read-only collections, and range problems go to the DecoderContext as warnings
 * without stopping the decode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
///<summary>
/// ReportingThreshold2 information element 10.5.2.20
///</summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[global::System.SerializableAttribute()]
public class IeFDD_ReportingThreshold2
{
    /// <summary>
    /// The field is 6 bits wide, so the value ranges from 0 to 63 and the byte cast loses nothing.
    /// </summary>
    public byte value { get; internal set; }
    public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
    {
        
        // Reads 6 bits big-endian at the cursor. The cursor then sits past them, which every later
        // sequential read in these classes relies on.
        this.value = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
    }
}

///<summary>
/// IA_RestOctets_PacketUplinkAssignment information element 10.5.2.37b_2
///</summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[global::System.SerializableAttribute()]
public class IeIA_RestOctets_PacketUplinkAssignment
{
    /// <summary>
    /// Decode sets exactly one of OptionalPUA and OptionalSBA, chosen by the leading bit. The other
    /// one stays null.
    /// </summary>
    public TagPUA OptionalPUA { get; internal set; }
    public TagSBA OptionalSBA { get; internal set; }
    /// <summary>
    /// The two extension tags are decoded only when bits are still left at their turn, so a short
    /// rest-octets field leaves them null.
    /// </summary>
    public TagEXT_NULL OptionalEXT_NULL { get; internal set; }
    public TagEXT_NULL2 OptionalEXT_NULL2 { get; internal set; }
    public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
    {
        
        // The leading bit is consumed here. A value of 1 selects the PUA layout and 0 selects the
        // SBA layout, and both branches start right after that bit.
        if((global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u))
        {
            TagPUA oTagPUA = new TagPUA();
            oTagPUA.Decode(frame, cursor, context);
            this.OptionalPUA = oTagPUA;
        }
        
        else
        {
            TagSBA oTagSBA = new TagSBA();
            oTagSBA.Decode(frame, cursor, context);
            this.OptionalSBA = oTagSBA;
        }
        
        // This tests the remaining bit count rather than a flag, so EXT_NULL is attempted whenever
        // anything at all follows the PUA or SBA body.
        if((cursor.BitsLeft > 0))
        {
            TagEXT_NULL oTagEXT_NULL = new TagEXT_NULL();
            oTagEXT_NULL.Decode(frame, cursor, context);
            this.OptionalEXT_NULL = oTagEXT_NULL;
        }
        
        // Evaluated again after EXT_NULL has taken its bits. If EXT_NULL used up the rest of the
        // frame, EXT_NULL2 stays null.
        if((cursor.BitsLeft > 0))
        {
            TagEXT_NULL2 oTagEXT_NULL2 = new TagEXT_NULL2();
            oTagEXT_NULL2.Decode(frame, cursor, context);
            this.OptionalEXT_NULL2 = oTagEXT_NULL2;
        }
    }

	///<summary>
	/// PUA tag type embedded into IA_RestOctets_PacketUplinkAssignment.
	///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class TagPUA
    {
        /// <summary>
        /// Fields are read in declaration order. With no optional part present, the body takes 23
        /// bits: Tfi 5, Polling 1, one skipped bit, usf 3, usf_granularity 1, the P0 flag,
        /// ChannelCodingCommand 2, TlliBlockChannelCoding 1, the ALPHA flag, Gamma1 5, the TA flag
        /// and the starting-time flag.
        /// </summary>
        public byte Tfi { get; internal set; }
        public byte Polling { get; internal set; }
        public byte usf { get; internal set; }
        public byte usf_granularity { get; internal set; }
        public TagP0 OptionalP0 { get; internal set; }
        public byte ChannelCodingCommand { get; internal set; }
        public byte TlliBlockChannelCoding { get; internal set; }
        public TagALPHA OptionalALPHA { get; internal set; }
        public byte Gamma1 { get; internal set; }
        public TagTA OptionalTA { get; internal set; }
        public IeStartingTime OptionalTbfStartingTime1 { get; internal set; }
        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            
            this.Tfi = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            
            this.Polling = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            // One bit between Polling and usf is skipped without being stored. Removing this move
            // would shift usf and every later field by one bit.
            cursor.Move(1);
            
            this.usf = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            
            this.usf_granularity = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            // Presence flag for P0. When it is 1, TagP0 consumes 5 more bits, 4 for P0 and 1 for
            // PrMode, before ChannelCodingCommand is read.
            if((global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u))
            {
                TagP0 oTagP0 = new TagP0();
                oTagP0.Decode(frame, cursor, context);
                this.OptionalP0 = oTagP0;
            }
            
            this.ChannelCodingCommand = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            
            this.TlliBlockChannelCoding = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            // ALPHA presence flag. A value of 1 inserts a 4-bit Alpha1 between
            // TlliBlockChannelCoding and Gamma1.
            if((global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u))
            {
                TagALPHA oTagALPHA = new TagALPHA();
                oTagALPHA.Decode(frame, cursor, context);
                this.OptionalALPHA = oTagALPHA;
            }
            
            this.Gamma1 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            
            // TA presence flag. A value of 1 adds a 4-bit taIndex1 before the starting-time flag.
            if((global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u))
            {
                TagTA oTagTA = new TagTA();
                oTagTA.Decode(frame, cursor, context);
                this.OptionalTA = oTagTA;
            }
            
            // This is the last optional part. A set flag hands the cursor to IeStartingTime, whose
            // width is defined by that class.
            if((global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u))
            {
                IeStartingTime oIeStartingTime = new IeStartingTime();
                oIeStartingTime.Decode(frame, cursor, context);
                this.OptionalTbfStartingTime1 = oIeStartingTime;
            }
        }

		///<summary>
		/// P0 tag type embedded into PUA.
		///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [global::System.SerializableAttribute()]
        public class TagP0
        {
            /// <summary>
            /// P0 (4 bits, 0 to 15) and PrMode (1 bit) are read back to back with no skipped bit,
            /// unlike TagSBA_P0.
            /// </summary>
            public byte P0 { get; internal set; }
            public byte PrMode { get; internal set; }
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                
                this.P0 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                
                this.PrMode = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

		///<summary>
		/// ALPHA tag type embedded into PUA.
		///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [global::System.SerializableAttribute()]
        public class TagALPHA
        {
            /// <summary>
            /// Holds a 4-bit value from 0 to 15. The presence flag was already consumed by
            /// TagPUA.Decode before this runs.
            /// </summary>
            public byte Alpha1 { get; internal set; }
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                
                this.Alpha1 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }

		///<summary>
		/// TA tag type embedded into PUA.
		///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [global::System.SerializableAttribute()]
        public class TagTA
        {
            /// <summary>
            /// Holds a 4-bit value from 0 to 15. It is read only after TagPUA has consumed a TA
            /// flag of 1.
            /// </summary>
            public byte taIndex1 { get; internal set; }
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                
                this.taIndex1 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }
    }

	///<summary>
	/// SBA tag type embedded into IA_RestOctets_PacketUplinkAssignment.
	///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class TagSBA
    {
        /// <summary>
        /// The SBA layout is an optional alpha, Gamma2 (5 bits), zeroOne (2 bits), a starting time
        /// that is always present, and an optional P0 block.
        /// </summary>
        public TagSBA_ALPHA OptionalSBA_ALPHA { get; internal set; }
        public byte Gamma2 { get; internal set; }
        public byte zeroOne { get; internal set; }
        public IeStartingTime TbfStartingTime2 { get; internal set; }
        public TagSBA_P0 OptionalSBA_P0 { get; internal set; }
        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            
            // Alpha presence flag. A value of 1 adds a 4-bit Alpha2 before Gamma2.
            if((global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u))
            {

                var oTagSBA_ALPHA = new TagSBA_ALPHA();

                oTagSBA_ALPHA.Decode(frame, cursor, context);
                this.OptionalSBA_ALPHA = oTagSBA_ALPHA;
            }
            
            this.Gamma2 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            
            this.zeroOne = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            // Only the value 1 is accepted for this 2-bit field. Values 0, 2 or 3 add a
            // range-fault warning, but the value is still stored and decoding goes on.
            if((this.zeroOne < 1 || this.zeroOne > 1))
            {
                // The reported span covers the two bits just read. For example, if BitPosition is
                // 30 after the read, the warning names bits 28 to 29.
                context.AddRangeFaultWarning("zeroOne", this.zeroOne, "[1]", (cursor.BitPosition - 2), (cursor.BitPosition - 1));
            }
            
            // Unlike OptionalTbfStartingTime1 in TagPUA, this starting time has no presence flag
            // and is always decoded.
            IeStartingTime oIeStartingTime = new IeStartingTime();
            oIeStartingTime.Decode(frame, cursor, context);
            this.TbfStartingTime2 = oIeStartingTime;
            
            // The P0 block's presence is decided by DataBitConverter.IsNextBitMatchToPattern with
            // argument 43, not by a flag read in this method.
            if(global::NORRIRA.DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                TagSBA_P0 oTagSBA_P0 = new TagSBA_P0();
                oTagSBA_P0.Decode(frame, cursor, context);
                this.OptionalSBA_P0 = oTagSBA_P0;
            }
        }

		///<summary>
		/// SBA_ALPHA tag type embedded into SBA.
		///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [global::System.SerializableAttribute()]
        public class TagSBA_ALPHA
        {
            public byte Alpha2 { get; internal set; }
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                
                this.Alpha2 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }

		///<summary>
		/// SBA_P0 tag type embedded into SBA.
		///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [global::System.SerializableAttribute()]
        public class TagSBA_P0
        {
            public byte P0_sba { get; internal set; }
            /// <summary>
            /// Null only if Decode never ran. Otherwise it holds the 1-bit value read after the
            /// skipped bit.
            /// </summary>
            public byte PrMode_sba { get; internal set; }
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                
                this.P0_sba = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                
                // One bit between P0_sba and PrMode_sba is skipped, so this block spans 6 bits,
                // against 5 for TagP0.
                cursor.Move(1);
                
                this.PrMode_sba = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
    }

	///<summary>
	/// EXT_NULL tag type embedded into IA_RestOctets_PacketUplinkAssignment.
	///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class TagEXT_NULL
    {
        /// <summary>
        /// Stays null unless the pattern check at decode time succeeds.
        /// </summary>
        public TagR99_EXT OptionalR99_EXT { get; internal set; }
        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            
            // This is the same pattern check, with the same argument, that TagSBA uses to gate its
            // P0 block.
            if(global::NORRIRA.DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                TagR99_EXT oTagR99_EXT = new TagR99_EXT();
                oTagR99_EXT.Decode(frame, cursor, context);
                this.OptionalR99_EXT = oTagR99_EXT;
            }
        }

		///<summary>
		/// R99_EXT tag type embedded into EXT_NULL.
		///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [global::System.SerializableAttribute()]
        public class TagR99_EXT
        {
            public TagEXT_RA OptionalEXT_RA { get; internal set; }
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                
                // Presence flag for the extension. A value of 1 adds a 5-bit ExtRA (0 to 31).
                if((global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u))
                {
                    TagEXT_RA oTagEXT_RA = new TagEXT_RA();
                    oTagEXT_RA.Decode(frame, cursor, context);
                    this.OptionalEXT_RA = oTagEXT_RA;
                }
            }

			///<summary>
			/// EXT_RA tag type embedded into R99_EXT.
			///</summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [global::System.SerializableAttribute()]
            public class TagEXT_RA
            {
                public byte ExtRA { get; internal set; }
                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    
                    this.ExtRA = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
            }
        }
    }

	///<summary>
	/// EXT_NULL2 tag type embedded into IA_RestOctets_PacketUplinkAssignment.
	///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class TagEXT_NULL2
    {
        /// <summary>
        /// Stays null unless the pattern check at decode time succeeds.
        /// </summary>
        public TagR6_EXT OptionalR6_EXT { get; internal set; }
        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            
            // The same pattern check as EXT_NULL is applied again at the cursor's new position.
            if(global::NORRIRA.DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                TagR6_EXT oTagR6_EXT = new TagR6_EXT();
                oTagR6_EXT.Decode(frame, cursor, context);
                this.OptionalR6_EXT = oTagR6_EXT;
            }
        }

		///<summary>
		/// R6_EXT tag type embedded into EXT_NULL2.
		///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [global::System.SerializableAttribute()]
        public class TagR6_EXT
        {
            public TagEXT_PFI OptionalEXT_PFI { get; internal set; }
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                
                // Presence flag for the extension. A value of 1 adds a 7-bit PFI (0 to 127).
                if((global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u))
                {
                    TagEXT_PFI oTagEXT_PFI = new TagEXT_PFI();
                    oTagEXT_PFI.Decode(frame, cursor, context);
                    this.OptionalEXT_PFI = oTagEXT_PFI;
                }
            }

			///<summary>
			/// EXT_PFI tag type embedded into R6_EXT.
			///</summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [global::System.SerializableAttribute()]
            public class TagEXT_PFI
            {
                public byte PFI { get; internal set; }
                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    
                    this.PFI = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                }
            }
        }
    }
}

///<summary>
/// SI6_PchNchInfo information element 10.5.2.33a_0
///</summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[global::System.SerializableAttribute()]
public class IeSI6_PchNchInfo
{
    /// <summary>
    /// Fields are read in order: pchRestructuring (1 bit), nlnSacch (2 bits), a flag with an
    /// optional 3-bit priority, then nlnStatus (1 bit). That is 5 bits in all, or 8 when PRIO is
    /// present.
    /// </summary>
    public byte pchRestructuring { get; internal set; }
    public byte nlnSacch { get; internal set; }
    public TagPRIO OptionalPRIO { get; internal set; }
    public byte nlnStatus { get; internal set; }
    public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
    {
        
        this.pchRestructuring = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        
        this.nlnSacch = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        
        // When the flag is 1, TagPRIO reads 3 bits first. nlnStatus is read after the optional
        // part either way, so its position depends on this flag.
        if((global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u))
        {
            TagPRIO oTagPRIO = new TagPRIO();
            oTagPRIO.Decode(frame, cursor, context);
            this.OptionalPRIO = oTagPRIO;
        }
        
        this.nlnStatus = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    }

	///<summary>
	/// PRIO tag type embedded into SI6_PchNchInfo.
	///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class TagPRIO
    {
        /// <summary>
        /// A 3-bit value from 0 to 7. The presence flag was already consumed by the parent.
        /// </summary>
        public byte callPriority { get; internal set; }
        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            
            this.callPriority = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }
}

///<summary>
/// UtranTddDescription_struct_9.1.54 information element 11.2.9.3.21b_1
///</summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[global::System.SerializableAttribute()]
public class IeUtranTddDescriptionStruct_9_1_54
{
    /// <summary>
    /// Stays null until Decode or the setter assigns it, and the getter substitutes an empty
    /// collection meanwhile.
    /// </summary>
    private ReadOnlyCollection<IeRepeatedUtranTddNeighbourCellsStruct_9_1_54> m_repeatedUtranTddNeighbourCells;
    /// <summary>
    /// Null when the bandwidth flag is 0. Otherwise it holds a 3-bit value from 0 to 7.
    /// </summary>
    public byte? OptionalBandwidth_TDD { get; internal set; }
    public ReadOnlyCollection<IeRepeatedUtranTddNeighbourCellsStruct_9_1_54> RepeatedUtranTddNeighbourCells 
    {
        get
        {
            // Lazily creates an empty read-only list, so callers never get null, even before
            // Decode runs.
            if(this.m_repeatedUtranTddNeighbourCells == null)
            {
                this.m_repeatedUtranTddNeighbourCells = new ReadOnlyCollection<IeRepeatedUtranTddNeighbourCellsStruct_9_1_54>(new List<IeRepeatedUtranTddNeighbourCellsStruct_9_1_54>());
            }
            return this.m_repeatedUtranTddNeighbourCells;
         }
        internal set
        {
            this.m_repeatedUtranTddNeighbourCells = value;
        }
    }
    public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
    {
        
        // Bandwidth presence flag. The 3-bit value is read only when this bit is 1.
        if((global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u))
        {
            this.OptionalBandwidth_TDD = ((byte?)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
        }
        // The initial capacity of 64 matches the loop's cap.
        List<IeRepeatedUtranTddNeighbourCellsStruct_9_1_54> things = new List<IeRepeatedUtranTddNeighbourCellsStruct_9_1_54>(64);
        // Each pass first reads a continuation bit. A 1 means another neighbour-cell struct
        // follows, and a 0 ends the list, with that 0 bit consumed. Because i < 64 is tested
        // first, no continuation bit is read after the 64th struct. For example, the bits 1,
        // struct, 1, struct, 0 give two entries.
        for(int i = 0; ((i < 64) 
                    && (global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)); i = (i + 1))
        {
            IeRepeatedUtranTddNeighbourCellsStruct_9_1_54 oIeRepeatedUtranTddNeighbourCellsStruct_9_1_54 = new IeRepeatedUtranTddNeighbourCellsStruct_9_1_54();
            oIeRepeatedUtranTddNeighbourCellsStruct_9_1_54.Decode(frame, cursor, context);
            things.Add(oIeRepeatedUtranTddNeighbourCellsStruct_9_1_54);
        }
        // This always replaces the collection, so an immediate 0 bit leaves an empty list rather
        // than null.
        this.RepeatedUtranTddNeighbourCells = new ReadOnlyCollection<IeRepeatedUtranTddNeighbourCellsStruct_9_1_54>(things);
    }
}

///<summary>
/// CompactNBCellParams information element 10.5.2.33c
///</summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[global::System.SerializableAttribute()]
public class IeCompactNBCellParams
{
    /// <summary>
    /// Stays null until Decode assigns it, and the getter substitutes an empty collection
    /// meanwhile.
    /// </summary>
    private ReadOnlyCollection<ccsparrElement> m_ccsparr;
    /// <summary>
    /// A 10-bit field, ranging from 0 to 1023, which fits a ushort.
    /// </summary>
    public ushort start_freq { get; internal set; }
    public IeCompactCellSelectParams ccsp { get; internal set; }
    public byte nr_of_remainingcells { get; internal set; }
    public byte freq_diff_len { get; internal set; }
    public ReadOnlyCollection<ccsparrElement> ccsparr 
    {
        get
        {
            if(this.m_ccsparr == null)
            {
                this.m_ccsparr = new ReadOnlyCollection<ccsparrElement>(new List<ccsparrElement>());
            }
            return this.m_ccsparr;
         }
        internal set
        {
            this.m_ccsparr = value;
        }
    }
    public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
    {
        
        this.start_freq = (ushort)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
        
        // The first cell's selection parameters come right after start_freq, and their width is
        // defined by IeCompactCellSelectParams.
        IeCompactCellSelectParams oIeCompactCellSelectParams = new IeCompactCellSelectParams();
        oIeCompactCellSelectParams.Decode(frame, cursor, context);
        this.ccsp = oIeCompactCellSelectParams;
        
        // A 4-bit read, so the count ranges from 0 to 15.
        this.nr_of_remainingcells = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        
        // A 3-bit length from 0 to 7. Each element's freq_diff is one bit wider than this value.
        this.freq_diff_len = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        // lenccsparr only sets the list's starting capacity: 16 when the count exceeds 16,
        // otherwise the count itself. For example, a count of 15 takes the else branch and gives
        // 15.
        int lenccsparr = 0;
        if(((nr_of_remainingcells > 16) 
                    && (16 < nr_of_remainingcells)))
        {
            lenccsparr = 16;
        }
        else
        {
            lenccsparr = nr_of_remainingcells;
        }
        List<ccsparrElement> things2 = new List<ccsparrElement>(lenccsparr);
        // The loop stops at the count or at 16, whichever is less. For example,
        // nr_of_remainingcells = 3 decodes three elements, each given the same freq_diff_len.
        for(int ccsparrCounter = 0; ((ccsparrCounter < 16) 
                    && (ccsparrCounter < nr_of_remainingcells)); ccsparrCounter = (ccsparrCounter + 1))
        {
            ccsparrElement occsparrElement = new ccsparrElement();
            occsparrElement.Decode(frame, cursor, context, this.freq_diff_len);
            things2.Add(occsparrElement);
        }
        this.ccsparr = new ReadOnlyCollection<ccsparrElement>(things2);
    }

	///<summary>
	/// ccsparr tag type embedded into CompactNBCellParams.
	///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class ccsparrElement
    {
        /// <summary>
        /// Its width is not stored in the element. It comes from the parent's freq_diff_len, which
        /// must be passed to Decode.
        /// </summary>
        public IeVariableBitField freq_diff { get; internal set; }
        public IeCompactCellSelectParams ccsp_arrv { get; internal set; }
        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context, byte freq_diff_len)
        {
            
            IeVariableBitField oIeVariableBitField = new IeVariableBitField();

            // The width passed is freq_diff_len + 1, so a length of 0 reads 1 bit and 7 reads 8
            // bits. For example, freq_diff_len = 2 reads a 3-bit freq_diff.
            oIeVariableBitField.Decode(frame, cursor, context, (freq_diff_len + 1u));
            this.freq_diff = oIeVariableBitField;
            
            IeCompactCellSelectParams oIeCompactCellSelectParams = new IeCompactCellSelectParams();
            
            // Each element carries its own selection parameters, read right after its freq_diff in
            // the same way as the parent's ccsp.
            oIeCompactCellSelectParams.Decode(frame, cursor, context);
            this.ccsp_arrv = oIeCompactCellSelectParams;
        }
    }
}

///<summary>
/// RTD6_struct_9.1.54 information element 11.2.9.3.23
///</summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[global::System.SerializableAttribute()]
public class IeRTD6Struct_9_1_54
{
    /// <summary>
    /// Stays null until Decode or the setter assigns it, and the getter substitutes an empty
    /// collection meanwhile.
    /// </summary>
    private ReadOnlyCollection<byte> m_rtdValues;
    public ReadOnlyCollection<byte> RtdValues 
    {
        get
        {
            if(this.m_rtdValues == null)
            {
                this.m_rtdValues = new ReadOnlyCollection<byte>(new List<byte>());
            }
            return this.m_rtdValues;
         }
        internal set
        {
            this.m_rtdValues = value;
        }
    }
    public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
    {
        
        List<byte> things = new List<byte>(32);
        // The continuation bit works the opposite way from the UTRAN list: a 0 means a value
        // follows and a 1 ends the list. Up to 32 six-bit values (0 to 63) are read, and no stop
        // bit is read after the 32nd. For example, the bits 0, six bits, 0, six bits, 1 give two
        // values.
        for(int i = 0; ((i < 32) 
                    && (global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0u)); i = (i + 1))
        {
            things.Add((byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
        }
        // This always replaces the collection, so an immediate 1 bit leaves an empty list rather
        // than null.
        this.RtdValues = new ReadOnlyCollection<byte>(things);
    }
}
}
