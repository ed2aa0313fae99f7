/*
 * Decodes bit-packed information elements into object trees, with each class reading its fields in
 * a fixed order from a shared DataFrame through a shared Cursor. A field is read as an unsigned
 * big-endian value of a given bit width and cast to a narrower type. Nested parts are built by
 * calling their own Decode with the same frame, cursor and context, so every Decode must keep its
 * exact field order for later fields to line up. Optional parts depend on a one-bit presence flag,
 * and repeated parts are either counted by an earlier length field or continued while a one-bit
 * flag keeps a given value, each with a fixed item cap. Some decoders pass a parsed value down,
 * such as a timeslot count or a bit width, so the part that supplies it must be decoded first.
 */
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Workflow.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public partial class IeGprsModeStruct
    {
        /// <summary>
        /// Backing store for DownlinkAssignmentList; it stays null until Decode or the internal
        /// setter assigns it.
        /// </summary>
        private ReadOnlyCollection<IeDownlinkAssignmentStruct> m_downlinkAssignmentList;
        public IeDummyIE uplinkTbf { get; internal set; }
        public TagCHA_CODE OptionalCHA_CODE { get; internal set; }
        public TagGLOBAL_TS OptionalGLOBAL_TS { get; internal set; }
        public IeDummyIE downlinkTbf { get; internal set; }
        public ReadOnlyCollection<IeDownlinkAssignmentStruct> DownlinkAssignmentList
        {
            get
            {
                // Substitutes an empty read-only list on first read, so readers of an undecoded
                // object get zero items rather than null; that empty list is cached and returned
                // on later calls.
                if (m_downlinkAssignmentList == null)
                    m_downlinkAssignmentList = new ReadOnlyCollection<IeDownlinkAssignmentStruct>(new List<IeDownlinkAssignmentStruct>());
                return m_downlinkAssignmentList;
            }

            internal set
            {
                m_downlinkAssignmentList = value;
            }
        }
        
        /// <summary>
        /// Reads in this order: the uplinkTbf element, two flag-guarded optional parts, the
        /// downlinkTbf element, then a flag-continued list of downlink assignments. Optional
        /// properties whose flag is 0 stay null.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
				IeDummyIE tempObj = new IeDummyIE();
				tempObj.Decode(frame, cursor, context);
				this.uplinkTbf = tempObj;
            }
            
			// A 1 bit means the channel coding part follows. When the bit is 0, only the flag
			// itself has been read and OptionalCHA_CODE stays null.
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagCHA_CODE tempObj = new TagCHA_CODE();
				tempObj.Decode(frame, cursor, context);
				this.OptionalCHA_CODE = tempObj;
			}
			
			// Same one-bit presence test for the global timeslot part, which sits after the
			// channel coding part in the bit stream.
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagGLOBAL_TS tempObj = new TagGLOBAL_TS();
				tempObj.Decode(frame, cursor, context);
				this.OptionalGLOBAL_TS = tempObj;
			}
			
            {
				IeDummyIE tempObj = new IeDummyIE();
				tempObj.Decode(frame, cursor, context);
				this.downlinkTbf = tempObj;
            }
            
			{
				// The initial capacity of 64 matches the loop's item cap.
				List<IeDownlinkAssignmentStruct> localList = new List<IeDownlinkAssignmentStruct>(64);
				// Each pass reads a 1-bit continuation flag and decodes one assignment while the
				// flag is 1; a 0 ends the list. Because && short-circuits, no further flag bit is
				// read once 64 items exist. Example: the bits 1, item, 1, item, 0 give two items
				// and consume three flag bits.
				for (int ItemIndex = 0; ItemIndex < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; ItemIndex++)
				{
					IeDownlinkAssignmentStruct localItem = new IeDownlinkAssignmentStruct();
					localItem.Decode(frame, cursor, context);
					localList.Add(localItem);
				}
				// The list is assigned even when empty (first flag 0), so the backing field is
				// never left null after Decode.
				DownlinkAssignmentList = new ReadOnlyCollection<IeDownlinkAssignmentStruct>(localList);
			}
        }
        
        [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class TagCHA_CODE
        {
            public byte CHANNEL_CODING_COMMAND { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Two-bit field, so the stored value is 0 to 3.
                this.CHANNEL_CODING_COMMAND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
        
        [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class TagGLOBAL_TS
        {
            /// <summary>
            /// Backing store for UplinkAssignmentList; readers go through the getter, which returns
            /// an empty list while this is null.
            /// </summary>
            private ReadOnlyCollection<IeUplinkTbfAssignmentStruct_12_42> m_uplinkAssignmentList;
            public IeTimeslotDescriptionStruct globalTimeslotDescription { get; internal set; }
            public ReadOnlyCollection<IeUplinkTbfAssignmentStruct_12_42> UplinkAssignmentList
            {
                get
                {
                    if (m_uplinkAssignmentList == null)
                        m_uplinkAssignmentList = new ReadOnlyCollection<IeUplinkTbfAssignmentStruct_12_42>(new List<IeUplinkTbfAssignmentStruct_12_42>());
                    return m_uplinkAssignmentList;
                }

                internal set
                {
                    m_uplinkAssignmentList = value;
                }
            }
            
            /// <summary>
            /// The timeslot description is decoded first because every uplink item below needs its
            /// nrTimeslots value.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
					IeTimeslotDescriptionStruct tempObj = new IeTimeslotDescriptionStruct();
					tempObj.Decode(frame, cursor, context);
					this.globalTimeslotDescription = tempObj;
                }
                
				{
					List<IeUplinkTbfAssignmentStruct_12_42> localList = new List<IeUplinkTbfAssignmentStruct_12_42>(64);
					// Continues while the 1-bit flag is 1, up to 64 items; at the cap no
					// terminating flag is read.
					for (int ItemIndex = 0; ItemIndex < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; ItemIndex++)
					{
						IeUplinkTbfAssignmentStruct_12_42 localItem = new IeUplinkTbfAssignmentStruct_12_42();
						// Each item's Decode receives the timeslot count from
						// globalTimeslotDescription. If the list were read before the description,
						// globalTimeslotDescription would still be null at this point.
						localItem.Decode(frame, cursor, context, this.globalTimeslotDescription.nrTimeslots);
						localList.Add(localItem);
					}
					UplinkAssignmentList = new ReadOnlyCollection<IeUplinkTbfAssignmentStruct_12_42>(localList);
				}
            }
        }
    }
    
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCcnSupportDescriptionStruct
    {
        /// <summary>
        /// Backing store for a list that holds one bit per entry; the getter substitutes an empty
        /// list while this is null.
        /// </summary>
        private ReadOnlyCollection<byte> m_cCN_SUPPORTEDList;
        public byte Number_Cells { get; internal set; }
        public ReadOnlyCollection<byte> CCN_SUPPORTEDList
        {
            get
            {
                if (m_cCN_SUPPORTEDList == null)
                    m_cCN_SUPPORTEDList = new ReadOnlyCollection<byte>(new List<byte>());
                return m_cCN_SUPPORTEDList;
            }

            internal set
            {
                m_cCN_SUPPORTEDList = value;
            }
        }
        
        /// <summary>
        /// Reads a 7-bit count, then exactly that many 1-bit entries, each stored as a byte of 0 or
        /// 1.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // A 7-bit field, so the range is 0 to 127.
            this.Number_Cells = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            
			{
				int listCount = 0;
				// listCount is the count capped at 128. It is used only as the list's initial
				// capacity, because the loop applies the same cap itself.
				if (this.Number_Cells > 128)
				{
					 listCount = 128;;
				}
				else
				{
					 listCount = this.Number_Cells;;
				}
				
				List<byte> localList = new List<byte>(listCount);
				// Count-driven, with no continuation flags. Example: Number_Cells = 5 reads five
				// single bits, and Number_Cells = 0 reads none and yields an empty list.
				for (int ItemIndex = 0; ItemIndex < 128 && ItemIndex < this.Number_Cells; ItemIndex++)
				{
					byte localItem;
					localItem = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					localList.Add(localItem);
				}
				CCN_SUPPORTEDList = new ReadOnlyCollection<byte>(localList);
			}
        }
    }
    
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeGprsCellOptions_ExtensionInformation
    {
        public byte extensionLength { get; internal set; }
        public IeGprsCellOptions_ExtensionInformation_ValuePart OptionalvaluePart { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // 6-bit length from 0 to 63, read before the limit is pushed, so it lies outside the
            // bounded region.
            this.extensionLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            
			// Bounds further reads to extensionLength + 1 bits. Example: an extensionLength of 10
			// allows 11 bits for the value part.
			cursor.PushBitLimit(this.extensionLength + 1);
			try
			{	
				// The value part is decoded only when at least 4 bits fit inside the limit. With
				// an extensionLength of 0 or 2 the limit is 1 or 3 bits, so OptionalvaluePart
				// stays null; an extensionLength of 3 gives exactly 4 bits, and the part is
				// decoded.
				if( cursor.BitsLeft >= 4 )
				{
					IeGprsCellOptions_ExtensionInformation_ValuePart tempObj = new IeGprsCellOptions_ExtensionInformation_ValuePart();
					tempObj.Decode(frame, cursor, context);
					this.OptionalvaluePart = tempObj;
				}
			}
			finally
			{
				// Placed in finally so the limit pushed above is removed even if the value part's
				// Decode throws; PushBitLimit and PopBitLimit must stay paired.
				cursor.PopBitLimit();
			}
        }
    }
    
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IePacketDownlinkAssignment_NonDistributionPartWrapper
    {
        public IePacketDownlinkAssignment_NonDistributionPart contents { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			// Captures how many bits remain at the current cursor position; this count is passed
			// on as the length to copy.
			int overrunLength = cursor.BitsLeft;
			// Four padding bytes, passed below as 32 bits.
			int numPaddingBytes = 4;
			
			// Builds a new frame and cursor pair from the remaining bits plus 32 padding bits. The
			// inner part decodes against this pair rather than against the original frame and
			// cursor.
			FrameCursorPair extendedFrameCursor = Utility.CopyAndZeroPadDataFrame(frame, cursor, overrunLength, numPaddingBytes * 8);
			{
				IePacketDownlinkAssignment_NonDistributionPart tempObj = new IePacketDownlinkAssignment_NonDistributionPart();
				// The original cursor is not handed to this Decode, so the reads here act on the
				// copy's cursor.
				tempObj.Decode(extendedFrameCursor.Frame, extendedFrameCursor.Cursor, context);
				this.contents = tempObj;
			}
        }
    }
    
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeGprs3gAdditionalMeasurementParametersDescriptionStruct
    {
        public byte FDD_Qmin_Offset { get; internal set; }
        public byte FDD_RSCPmin { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Two consecutive fields of 3 and 4 bits, seven bits in total.
            this.FDD_Qmin_Offset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.FDD_RSCPmin = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }
    
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRealTimeDifferenceDescriptionStruct
    {
        public TagRTD6 OptionalRTD6 { get; internal set; }
        public TagRTD12 OptionalRTD12 { get; internal set; }
        
        /// <summary>
        /// Each optional part has its own 1-bit flag. The second flag is read after the first part
        /// when that part is present, so when the first flag is 0 the second flag is the very next
        /// bit.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagRTD6 tempObj = new TagRTD6();
				tempObj.Decode(frame, cursor, context);
				this.OptionalRTD6 = tempObj;
			}
			
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagRTD12 tempObj = new TagRTD12();
				tempObj.Decode(frame, cursor, context);
				this.OptionalRTD12 = tempObj;
			}
        }
        
        [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class TagRTD6
        {
            private ReadOnlyCollection<IeRLC_RTD6Struct> m_rtdList;
            public TagCIX6 OptionalCIX6 { get; internal set; }
            public IeRLC_RTD6Struct firstRtdStruct { get; internal set; }
            public ReadOnlyCollection<IeRLC_RTD6Struct> RtdList
            {
                get
                {
                    if (m_rtdList == null)
                        m_rtdList = new ReadOnlyCollection<IeRLC_RTD6Struct>(new List<IeRLC_RTD6Struct>());
                    return m_rtdList;
                }

                internal set
                {
                    m_rtdList = value;
                }
            }
            
            /// <summary>
            /// Reads an optional start index, one mandatory RTD entry, then any further entries.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					TagCIX6 tempObj = new TagCIX6();
					tempObj.Decode(frame, cursor, context);
					this.OptionalCIX6 = tempObj;
				}
				
                {
					IeRLC_RTD6Struct tempObj = new IeRLC_RTD6Struct();
					tempObj.Decode(frame, cursor, context);
					this.firstRtdStruct = tempObj;
                }
                
				{
					List<IeRLC_RTD6Struct> localList = new List<IeRLC_RTD6Struct>(32);
					// The continuation sense is inverted here: the loop goes on while the flag is
					// 0 and stops at a 1. With the mandatory first entry kept separate, up to 33
					// entries can be decoded in total, and at the 32-item cap no further flag bit
					// is read.
					for (int ItemIndex = 0; ItemIndex < 32 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0; ItemIndex++)
					{
						IeRLC_RTD6Struct localItem = new IeRLC_RTD6Struct();
						localItem.Decode(frame, cursor, context);
						localList.Add(localItem);
					}
					// RtdList holds only the entries after firstRtdStruct; the first entry is not
					// repeated in it.
					RtdList = new ReadOnlyCollection<IeRLC_RTD6Struct>(localList);
				}
            }
            
            [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public partial class TagCIX6
            {
                public byte CellIndexStart_RTD { get; internal set; }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // A 7-bit field, 0 to 127.
                    this.CellIndexStart_RTD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                }
            }
        }
        
        [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class TagRTD12
        {
            private ReadOnlyCollection<IeRLC_RTD12Struct> m_rtdList;
            public TagCIX12 OptionalCIX12 { get; internal set; }
            public IeRLC_RTD12Struct firstRtdStruct { get; internal set; }
            public ReadOnlyCollection<IeRLC_RTD12Struct> RtdList
            {
                get
                {
                    if (m_rtdList == null)
                        m_rtdList = new ReadOnlyCollection<IeRLC_RTD12Struct>(new List<IeRLC_RTD12Struct>());
                    return m_rtdList;
                }

                internal set
                {
                    m_rtdList = value;
                }
            }
            
            /// <summary>
            /// Same layout as TagRTD6.Decode, using the 12-variant entry and index types.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					TagCIX12 tempObj = new TagCIX12();
					tempObj.Decode(frame, cursor, context);
					this.OptionalCIX12 = tempObj;
				}
				
                {
					IeRLC_RTD12Struct tempObj = new IeRLC_RTD12Struct();
					tempObj.Decode(frame, cursor, context);
					this.firstRtdStruct = tempObj;
                }
                
				{
					List<IeRLC_RTD12Struct> localList = new List<IeRLC_RTD12Struct>(32);
					// Like the 6-variant loop, this continues on flag 0 and stops on 1, with a cap
					// of 32 entries beyond the first.
					for (int ItemIndex = 0; ItemIndex < 32 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0; ItemIndex++)
					{
						IeRLC_RTD12Struct localItem = new IeRLC_RTD12Struct();
						localItem.Decode(frame, cursor, context);
						localList.Add(localItem);
					}
					RtdList = new ReadOnlyCollection<IeRLC_RTD12Struct>(localList);
				}
            }
            
            [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public partial class TagCIX12
            {
                public byte CellIndexStart_RTD { get; internal set; }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.CellIndexStart_RTD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                }
            }
        }
    }
    
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCCO_AddIuModeOnlyCellListStruct
    {
        /// <summary>
        /// Backing store for the per-frequency entries; the getter substitutes an empty list while
        /// this is null.
        /// </summary>
        private ReadOnlyCollection<CellSelectionParamsElement> m_cellSelectionParams;
        public UInt16 StartFrequency { get; internal set; }
        public IeGsmBsic_6bit bsic { get; internal set; }
        public IeCCO_IuModeOnlyCellSelectionStruct OptionalcellSelectionParams { get; internal set; }
        public byte NR_OF_FREQUENCIES { get; internal set; }
        public byte FREQ_DIFF_LENGTH { get; internal set; }
        public ReadOnlyCollection<CellSelectionParamsElement> CellSelectionParams
        {
            get
            {
                if (m_cellSelectionParams == null)
                    m_cellSelectionParams = new ReadOnlyCollection<CellSelectionParamsElement>(new List<CellSelectionParamsElement>());
                return m_cellSelectionParams;
            }

            internal set
            {
                m_cellSelectionParams = value;
            }
        }
        
        /// <summary>
        /// Reads a 10-bit start frequency, a BSIC, an optional selection part, then a count and a
        /// bit width that together govern the element list.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // A 10-bit value from 0 to 1023, widened into UInt16.
            this.StartFrequency = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            
            {
				IeGsmBsic_6bit tempObj = new IeGsmBsic_6bit();
				tempObj.Decode(frame, cursor, context);
				this.bsic = tempObj;
            }
            
			// 1-bit flag for this cell's own optional selection parameters.
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				IeCCO_IuModeOnlyCellSelectionStruct tempObj = new IeCCO_IuModeOnlyCellSelectionStruct();
				tempObj.Decode(frame, cursor, context);
				this.OptionalcellSelectionParams = tempObj;
			}
			
            // A 5-bit count from 0 to 31. The next field is a 3-bit width from 0 to 7 that is
            // handed to each element's frequency difference field.
            this.NR_OF_FREQUENCIES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            this.FREQ_DIFF_LENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            
			{
				int listCount = 0;
				// listCount caps NR_OF_FREQUENCIES at 32 and is used only as the initial capacity.
				if (this.NR_OF_FREQUENCIES > 32)
				{
					 listCount = 32;;
				}
				else
				{
					 listCount = this.NR_OF_FREQUENCIES;;
				}
				
				List<CellSelectionParamsElement> localList = new List<CellSelectionParamsElement>(listCount);
				// Count-driven, with no per-item flag bit. Example: NR_OF_FREQUENCIES 3 with
				// FREQ_DIFF_LENGTH 5 decodes three elements, and each receives 5 as its
				// difference-field length.
				for (int ItemIndex = 0; ItemIndex < 32 && ItemIndex < this.NR_OF_FREQUENCIES; ItemIndex++)
				{
					CellSelectionParamsElement localItem = new CellSelectionParamsElement();
					// The parsed width is passed down, so NR_OF_FREQUENCIES and FREQ_DIFF_LENGTH
					// must be read before this loop.
					localItem.Decode(frame, cursor, context, this.FREQ_DIFF_LENGTH);
					localList.Add(localItem);
				}
				CellSelectionParams = new ReadOnlyCollection<CellSelectionParamsElement>(localList);
			}
        }
        
        [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class CellSelectionParamsElement
        {
            public IeVariableBitField FREQUENCY_DIFF { get; internal set; }
            public IeGsmBsic_6bit bsic { get; internal set; }
            public IeCCO_IuModeOnlyCellSelectionStruct Optionalparam { get; internal set; }
            
            /// <summary>
            /// FREQ_DIFF_LENGTH comes from the enclosing structure's decode, not from this
            /// element's own bits.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte FREQ_DIFF_LENGTH)
            {
                {
					IeVariableBitField tempObj = new IeVariableBitField();
					// Unlike the fixed-width reads elsewhere, this field receives its length as an
					// argument.
					tempObj.Decode(frame, cursor, context, FREQ_DIFF_LENGTH);
					this.FREQUENCY_DIFF = tempObj;
                }
                
                {
					IeGsmBsic_6bit tempObj = new IeGsmBsic_6bit();
					tempObj.Decode(frame, cursor, context);
					this.bsic = tempObj;
                }
                
				// Per-element optional selection parameters, guarded by their own 1-bit flag after
				// the BSIC.
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					IeCCO_IuModeOnlyCellSelectionStruct tempObj = new IeCCO_IuModeOnlyCellSelectionStruct();
					tempObj.Decode(frame, cursor, context);
					this.Optionalparam = tempObj;
				}
            }
        }
    }
    
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeGprs3GMeasurementParametersDescriptionStruct_11_2_4
    {
        public byte QSearch_P { get; internal set; }
        public byte _3G_SEARCH_PRIO { get; internal set; }
        public TagFDD1 OptionalFDD1 { get; internal set; }
        public TagFDD2 OptionalFDD2 { get; internal set; }
        public TagTDD1 OptionalTDD1 { get; internal set; }
        public TagTDD2 OptionalTDD2 { get; internal set; }
        
        /// <summary>
        /// Reads two fixed fields, then four independently flagged optional groups in the order
        /// FDD1, FDD2, TDD1, TDD2. An absent group costs only its flag bit, and its property stays
        /// null.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // A 4-bit field followed by a 1-bit field.
            this.QSearch_P = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this._3G_SEARCH_PRIO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagFDD1 tempObj = new TagFDD1();
				tempObj.Decode(frame, cursor, context);
				this.OptionalFDD1 = tempObj;
			}
			
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagFDD2 tempObj = new TagFDD2();
				tempObj.Decode(frame, cursor, context);
				this.OptionalFDD2 = tempObj;
			}
			
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagTDD1 tempObj = new TagTDD1();
				tempObj.Decode(frame, cursor, context);
				this.OptionalTDD1 = tempObj;
			}
			
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagTDD2 tempObj = new TagTDD2();
				tempObj.Decode(frame, cursor, context);
				this.OptionalTDD2 = tempObj;
			}
        }
        
        [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class TagFDD1
        {
            public byte FDD_REP_QUANT { get; internal set; }
            public byte FDD_MULTIRAT_REPORTING { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // A 1-bit field, then a 2-bit field.
                this.FDD_REP_QUANT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.FDD_MULTIRAT_REPORTING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
        
        [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class TagFDD2
        {
            public byte FDD_REPORTING_OFFSET { get; internal set; }
            public byte FDD_REPORTING_THRESHOLD { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Two 3-bit fields, each from 0 to 7.
                this.FDD_REPORTING_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.FDD_REPORTING_THRESHOLD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        
        [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class TagTDD1
        {
            public byte TDD_MULTIRAT_REPORTING { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // A 2-bit field, 0 to 3.
                this.TDD_MULTIRAT_REPORTING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
        
        [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class TagTDD2
        {
            public byte TDD_REPORTING_OFFSET { get; internal set; }
            public byte TDD_REPORTING_THRESHOLD { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Two 3-bit fields, each from 0 to 7, read in the same order as in TagFDD2.
                this.TDD_REPORTING_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.TDD_REPORTING_THRESHOLD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
    }
}
