/*
 * Decodes a group of radio-protocol information elements by reading fields one after another from
 * a frame's data through a single shared Cursor. Each Decode builds its child elements, passes
 * them the same frame, cursor and context, and stores the results, so the order of calls is the
 * order of fields on the wire, and reordering any two steps shifts every later read. Optional
 * members are gated by an IeAsn1OptionalBitmap decoded first. A choice reads a one-wide index and
 * then decodes only its branch, and each list reads a width-3 count plus one, capped at eight.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IePUSCH_SysInfoList_HCR_r5 Class
    /// <summary>
    /// List of IePUSCH_SysInfo_HCR_r5 entries whose length is carried on the wire ahead of the
    /// entries themselves.
    /// </summary>
    [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePUSCH_SysInfoList_HCR_r5
    {
        /// <summary>
        /// Backing field for _sequence_1. It stays null until Decode runs or the getter is first
        /// read.
        /// </summary>
        private ReadOnlyCollection<IePUSCH_SysInfo_HCR_r5> m__sequence_1 = null;
        /// <summary>
        /// Element count as decoded, always one more than the raw value. With a width-3 read it
        /// falls in 1 to 8.
        /// </summary>
        public System.Byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IePUSCH_SysInfo_HCR_r5> _sequence_1
        {
            // Lazily swaps null for an empty read-only list, so callers never see null, even on an
            // instance that was never decoded.
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IePUSCH_SysInfo_HCR_r5>(new List<IePUSCH_SysInfo_HCR_r5>())); }
            internal set { m__sequence_1 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Reads the count as a big-endian value of width 3 and adds one, because the encoding
            // stores length minus one. For example, raw 0 gives 1 element and raw 7 gives 8.
            _sequence_1_size = (byte)(System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            // Caps the initial list capacity at eight so a large count cannot request a large
            // allocation. A count of 5 gives capacity 5, and anything above 8 gives 8.
            int AllocationSizeClamped_sequence_1 = (_sequence_1_size > 8) ? 8 : _sequence_1_size;
            List<IePUSCH_SysInfo_HCR_r5> list = new List<IePUSCH_SysInfo_HCR_r5>(AllocationSizeClamped_sequence_1);
            // Both bounds are checked, so at most eight elements are decoded even if
            // _sequence_1_size were larger. Each element consumes its own bits from the shared
            // cursor in turn.
            for (int i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                IePUSCH_SysInfo_HCR_r5 item = new IePUSCH_SysInfo_HCR_r5();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            // Replaces any earlier collection, so decoding the same instance twice keeps only the
            // last result.
            _sequence_1 = new ReadOnlyCollection<IePUSCH_SysInfo_HCR_r5>(list);
        }
    }
    #endregion

    #region IeEUTRA_TargetFreqInfo_vb50ext Class
    /// <summary>
    /// Extension element with a single optional EARFCN extension, announced by a one-flag bitmap.
    /// </summary>
    [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeEUTRA_TargetFreqInfo_vb50ext
    {
        /// <summary>
        /// Presence flags for the optional members. It must be decoded before any of them, because
        /// it decides which reads happen.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeEARFCNExtension Optionalearfcn { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap temp_bitmap = new IeAsn1OptionalBitmap();
            // The argument 1 is the number of optional flags this element carries. Flag 0 governs
            // Optionalearfcn.
            temp_bitmap.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = temp_bitmap;
            // When flag 0 is clear nothing further is read, and Optionalearfcn stays null.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeEARFCNExtension temporary = new IeEARFCNExtension();
                temporary.Decode(frame, cursor, context);
                Optionalearfcn = temporary;
            }
        }
    }
    #endregion

    #region IeRLC_Capability_r5_ext Class
    /// <summary>
    /// Extension element holding one optional enumerated buffer size, read as a width-2 value.
    /// </summary>
    [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRLC_Capability_r5_ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// Null when flag 0 is clear. Otherwise it holds the raw value cast to the enumeration,
        /// which C# allows even for values that name no member.
        /// </summary>
        public System.Nullable<TotalRLC_AM_BufferSize_r5_ext> OptionaltotalRLC_AM_BufferSize { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap temp_bitmap = new IeAsn1OptionalBitmap();
            temp_bitmap.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = temp_bitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                // Reads the enumeration index as a big-endian value of width 2, giving 0 to 3.
                Int32 temp = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                OptionaltotalRLC_AM_BufferSize = (TotalRLC_AM_BufferSize_r5_ext)temp;
            }
        }
    }
    #endregion

    #region IeUE_Positioning_GPS_AcquisitionAssistance_va40ext Class
    /// <summary>
    /// Wrapper whose only content is a mandatory satellite information list. Decoding it just
    /// delegates to that list.
    /// </summary>
    [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GPS_AcquisitionAssistance_va40ext
    {
        public IeAcquisitionSatInfoList_va40ext satelliteInformationList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAcquisitionSatInfoList_va40ext temporary = new IeAcquisitionSatInfoList_va40ext();
            temporary.Decode(frame, cursor, context);
            satelliteInformationList = temporary;
        }
    }
    #endregion

    #region IePagingRecord2_r5 Class
    /// <summary>
    /// Paging record that is either a single-UE identity or a group identity, chosen by a one-wide
    /// index read first.
    /// </summary>
    [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePagingRecord2_r5
    {
        /// <summary>
        /// Branch for a single UE. It holds a mandatory U-RNTI, an optional connected-mode page
        /// block, and mandatory release information, in that wire order.
        /// </summary>
        [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagutran_SingleUE_Identity
        {
            /// <summary>
            /// Three enumerations read back to back with widths 3, 1 and 2, in exactly the order
            /// declared.
            /// </summary>
            [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagcn_OriginatedPage_connectedMode_UE
            {
                public PagingCause pagingCause { get; internal set; }
                public CN_DomainIdentity cn_DomainIdentity { get; internal set; }
                public PagingRecordTypeID pagingRecordTypeID { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // pagingCause is a width-3 index (0 to 7), cast to PagingCause without
                    // checking whether the value names a member.
                    Int32 temp_pagingCause = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    pagingCause = (PagingCause)temp_pagingCause;
                    // cn_DomainIdentity uses width 1, so only 0 or 1 can be produced.
                    Int32 temp_cn_DomainIdentity = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    cn_DomainIdentity = (CN_DomainIdentity)temp_cn_DomainIdentity;
                    // pagingRecordTypeID uses width 2, giving 0 to 3.
                    Int32 temp_pagingRecordTypeID = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    pagingRecordTypeID = (PagingRecordTypeID)temp_pagingRecordTypeID;
                }
            }
            /// <summary>
            /// One-flag bitmap. Flag 0 marks whether the connected-mode page block is present.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsutran_SingleUE_Identity { get; internal set; }
            public IeU_RNTI u_RNTI { get; internal set; }
            public Tagcn_OriginatedPage_connectedMode_UE Optionalcn_OriginatedPage_connectedMode_UE { get; internal set; }
            public IeRRC_ConnectionReleaseInformation rrc_ConnectionReleaseInformation { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // The bitmap is read before u_RNTI even though it only governs the later block.
                // This matches the field layout, where presence flags precede all members.
                IeAsn1OptionalBitmap temp_bitmap = new IeAsn1OptionalBitmap();
                temp_bitmap.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsutran_SingleUE_Identity = temp_bitmap;
                IeU_RNTI temporary_u_RNTI = new IeU_RNTI();
                temporary_u_RNTI.Decode(frame, cursor, context);
                u_RNTI = temporary_u_RNTI;
                // When the flag is clear, the cursor moves straight from u_RNTI to the release
                // information, and Optionalcn_OriginatedPage_connectedMode_UE stays null.
                if (BitmapOfOptionalFlagsutran_SingleUE_Identity.BitFlagIsValidAndEnabled(0))
                {
                    Tagcn_OriginatedPage_connectedMode_UE temporary = new Tagcn_OriginatedPage_connectedMode_UE();
                    temporary.Decode(frame, cursor, context);
                    Optionalcn_OriginatedPage_connectedMode_UE = temporary;
                }
                // Release information is mandatory and always decoded last, after the optional
                // block if that block is present.
                IeRRC_ConnectionReleaseInformation temporary_rrc_ConnectionReleaseInformation = new IeRRC_ConnectionReleaseInformation();
                temporary_rrc_ConnectionReleaseInformation.Decode(frame, cursor, context);
                rrc_ConnectionReleaseInformation = temporary_rrc_ConnectionReleaseInformation;
            }
        }
        /// <summary>
        /// Branch for a group page: a counted list of group identities, decoded with the same
        /// length-plus-one and cap-at-eight scheme as the other lists here.
        /// </summary>
        [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagutran_GroupIdentity
        {
            private ReadOnlyCollection<IeGroupIdentityWithReleaseInformation> m__sequence_1 = null;
            public System.Byte _sequence_1_size { get; internal set; }
            public ReadOnlyCollection<IeGroupIdentityWithReleaseInformation> _sequence_1
            {
                // Never returns null. An undecoded or unselected instance yields an empty list.
                get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeGroupIdentityWithReleaseInformation>(new List<IeGroupIdentityWithReleaseInformation>())); }
                internal set { m__sequence_1 = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Raw width-3 count plus one. For example, raw 2 yields three group identities
                // read one after another.
                _sequence_1_size = (byte)(System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
                // Bounds the pre-allocation to eight entries whatever the decoded size.
                int AllocationSizeClamped_sequence_1 = (_sequence_1_size > 8) ? 8 : _sequence_1_size;
                List<IeGroupIdentityWithReleaseInformation> list = new List<IeGroupIdentityWithReleaseInformation>(AllocationSizeClamped_sequence_1);
                // Stops at eight even if the size were larger, matching the capacity cap.
                for (int i = 0; i < 8 && i < _sequence_1_size; i++)
                {
                    IeGroupIdentityWithReleaseInformation item = new IeGroupIdentityWithReleaseInformation();
                    item.Decode(frame, cursor, context);
                    list.Add(item);
                }
                _sequence_1 = new ReadOnlyCollection<IeGroupIdentityWithReleaseInformation>(list);
            }
        }
        /// <summary>
        /// Index of the branch that was decoded: 0 for a single UE, 1 for a group. It is kept so
        /// callers can tell which of the two Optional properties is populated.
        /// </summary>
        public System.Byte _choice_2 { get; internal set; }
        /// <summary>
        /// Set only when _choice_2 is 0, and otherwise null.
        /// </summary>
        public Tagutran_SingleUE_Identity Optionalutran_SingleUE_Identity { get; internal set; }
        /// <summary>
        /// Set only when _choice_2 is 1, and otherwise null.
        /// </summary>
        public Tagutran_GroupIdentity Optionalutran_GroupIdentity { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Reads the branch index as a width-1 value, so only 0 or 1 can arrive.
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // Values outside the cases fall through with no branch decoded, leaving both
            // properties null and the cursor just past the index.
            switch (_choice_2)
            {
                case 0:
                    Tagutran_SingleUE_Identity temporary_utran_SingleUE_Identity = new Tagutran_SingleUE_Identity();
                    temporary_utran_SingleUE_Identity.Decode(frame, cursor, context);
                    Optionalutran_SingleUE_Identity = temporary_utran_SingleUE_Identity;
                    break;
                case 1:
                    Tagutran_GroupIdentity temporary_utran_GroupIdentity = new Tagutran_GroupIdentity();
                    temporary_utran_GroupIdentity.Decode(frame, cursor, context);
                    Optionalutran_GroupIdentity = temporary_utran_GroupIdentity;
                    break;
            }
        }
    }
    #endregion

    #region IePUSCH_SysInfoList_SFN Class
    /// <summary>
    /// List of PUSCH system-info entries, each optionally paired with SFN timing. It uses a nested
    /// element type instead of a separate information element.
    /// </summary>
    [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePUSCH_SysInfoList_SFN
    {
        /// <summary>
        /// One list entry: a mandatory PUSCH system info followed, when flag 0 is set, by SFN time
        /// information.
        /// </summary>
        [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public IePUSCH_SysInfo pusch_SysInfo { get; internal set; }
            public IeSFN_TimeInfo Optionalsfn_TimeInfo { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // The single presence flag is read before pusch_SysInfo, so the optional time info
                // is decoded after it.
                IeAsn1OptionalBitmap temp_bitmap = new IeAsn1OptionalBitmap();
                temp_bitmap.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = temp_bitmap;
                IePUSCH_SysInfo temporary_pusch_SysInfo = new IePUSCH_SysInfo();
                temporary_pusch_SysInfo.Decode(frame, cursor, context);
                pusch_SysInfo = temporary_pusch_SysInfo;
                // When the flag is clear, Optionalsfn_TimeInfo stays null and the next list entry
                // starts right after pusch_SysInfo.
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    IeSFN_TimeInfo temporary = new IeSFN_TimeInfo();
                    temporary.Decode(frame, cursor, context);
                    Optionalsfn_TimeInfo = temporary;
                }
            }
        }
        private ReadOnlyCollection<_sequence_1Element> m__sequence_1 = null;
        public System.Byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<_sequence_1Element> _sequence_1
        {
            // Lazy empty collection, so reading _sequence_1 before Decode returns zero entries
            // instead of null.
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>())); }
            internal set { m__sequence_1 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Length is stored minus one in a width-3 field. Raw 3, for example, means four
            // entries.
            _sequence_1_size = (byte)(System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            // Capacity never exceeds eight, which is also the most entries the loop below will
            // decode.
            int AllocationSizeClamped_sequence_1 = (_sequence_1_size > 8) ? 8 : _sequence_1_size;
            List<_sequence_1Element> list = new List<_sequence_1Element>(AllocationSizeClamped_sequence_1);
            for (int i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                _sequence_1Element item = new _sequence_1Element();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            _sequence_1 = new ReadOnlyCollection<_sequence_1Element>(list);
        }
    }
    #endregion

    #region IeCellBarred Class
    /// <summary>
    /// Cell barring status: either barred, carrying a reselection indicator and a barred timer, or
    /// not barred, carrying nothing.
    /// </summary>
    [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCellBarred
    {
        /// <summary>
        /// Barred branch. It reads a width-1 indicator and then a width-3 timer enumeration, in
        /// that order.
        /// </summary>
        [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagbarred
        {
            public AllowedIndicator intraFreqCellReselectionInd { get; internal set; }
            public T_Barred t_Barred { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // A width-1 read gives 0 or 1, cast to AllowedIndicator.
                Int32 temp_intraFreqCellReselectionInd = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                intraFreqCellReselectionInd = (AllowedIndicator)temp_intraFreqCellReselectionInd;
                // The timer index has width 3, so it ranges 0 to 7 before the cast to T_Barred.
                Int32 temp_t_Barred = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                t_Barred = (T_Barred)temp_t_Barred;
            }
        }
        /// <summary>
        /// Empty branch whose Decode consumes no bits. Its only role is to show through
        /// OptionalnotBarred that the not-barred choice was taken.
        /// </summary>
        [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagnotBarred
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        /// <summary>
        /// Branch index: 0 means barred, 1 means not barred.
        /// </summary>
        public System.Byte _choice_2 { get; internal set; }
        public Tagbarred Optionalbarred { get; internal set; }
        public TagnotBarred OptionalnotBarred { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // One-wide choice index, read before anything else in the element.
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Tagbarred temporary_barred = new Tagbarred();
                    temporary_barred.Decode(frame, cursor, context);
                    Optionalbarred = temporary_barred;
                    break;
                // Even though no data follows, an instance is still created so that
                // OptionalnotBarred is non-null whenever this branch is chosen.
                case 1:
                    TagnotBarred temporary_notBarred = new TagnotBarred();
                    temporary_notBarred.Decode(frame, cursor, context);
                    OptionalnotBarred = temporary_notBarred;
                    break;
            }
        }
    }
    #endregion

    #region IeCommonEDCHSystemInfoParamConcurrentTTI Class
    /// <summary>
    /// Common E-DCH system information for concurrent TTI. It has ten optional members under one
    /// bitmap and a single mandatory E-DPDCH block placed between them.
    /// </summary>
    [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCommonEDCHSystemInfoParamConcurrentTTI
    {
        /// <summary>
        /// Wrapper around a width-3 value (0 to 7). Being a class, a null property distinguishes an
        /// absent value from a present zero.
        /// </summary>
        [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagmax_CCCH_ResourceAllocation
        {
            public System.Byte max_CCCH_ResourceAllocation { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                max_CCCH_ResourceAllocation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        /// <summary>
        /// Same single-value wrapper pattern: a width-3 value giving 0 to 7.
        /// </summary>
        [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tage_dch_TransmitContinuationOffset
        {
            public System.Byte e_dch_TransmitContinuationOffset { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                e_dch_TransmitContinuationOffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeCommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI Optionalcommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI { get; internal set; }
        /// <summary>
        /// Null when flag 1 is clear. Otherwise it holds a width-6 value, 0 to 63.
        /// </summary>
        public System.Nullable<System.Byte> OptionalinitialServingGrantValue { get; internal set; }
        public IeE_AGCH_Information Optionale_agch_Information { get; internal set; }
        public IeUL_DPCHpowerControlInfoConcurrentTTI Optionalul_DPCHpowerControlInfoConcurrentTTI { get; internal set; }
        public IeE_DPCCH_DPCCH_PowerOffset Optionale_DPCCH_DPCCH_PowerOffset { get; internal set; }
        public IeE_DPDCH_Info_r8 e_dpdch_Info { get; internal set; }
        /// <summary>
        /// Null unless flag 5 is set. Otherwise it holds a width-4 value, 0 to 15.
        /// </summary>
        public System.Nullable<System.Byte> Optionaladditional_E_DCH_TransmitBackoff { get; internal set; }
        public Tagmax_CCCH_ResourceAllocation Optionalmax_CCCH_ResourceAllocation { get; internal set; }
        /// <summary>
        /// Stored with an offset of eight already added, so it holds 8 to 39 and not the raw wire
        /// value.
        /// </summary>
        public System.Nullable<System.Byte> Optionalmax_PeriodForCollisionResolution { get; internal set; }
        public Tage_dch_TransmitContinuationOffset Optionale_dch_TransmitContinuationOffset { get; internal set; }
        public IeMeasurement_Feedback_Info_ConcurrentTTI Optionalmeasurement_Feedback_Info_ConcurrentTTI { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap temp_bitmap = new IeAsn1OptionalBitmap();
            // Ten flags, numbered 0 to 9. Each one guards exactly one optional member below, in
            // ascending order, and flag order must stay in step with read order.
            temp_bitmap.Decode(frame, cursor, context, 10);
            BitmapOfOptionalFlags = temp_bitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI temporary = new IeCommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI();
                temporary.Decode(frame, cursor, context);
                Optionalcommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI = temporary;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                // The value is read inline, not through a nested class, and is stored as a
                // nullable byte.
                OptionalinitialServingGrantValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeE_AGCH_Information temporary = new IeE_AGCH_Information();
                temporary.Decode(frame, cursor, context);
                Optionale_agch_Information = temporary;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeUL_DPCHpowerControlInfoConcurrentTTI temporary = new IeUL_DPCHpowerControlInfoConcurrentTTI();
                temporary.Decode(frame, cursor, context);
                Optionalul_DPCHpowerControlInfoConcurrentTTI = temporary;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeE_DPCCH_DPCCH_PowerOffset temporary = new IeE_DPCCH_DPCCH_PowerOffset();
                temporary.Decode(frame, cursor, context);
                Optionale_DPCCH_DPCCH_PowerOffset = temporary;
            }
            // The mandatory E-DPDCH info is decoded after flag 4's member and before flag 5's,
            // because that is its wire position. Moving it would misalign every later field.
            IeE_DPDCH_Info_r8 temporary_e_dpdch_Info = new IeE_DPDCH_Info_r8();
            temporary_e_dpdch_Info.Decode(frame, cursor, context);
            e_dpdch_Info = temporary_e_dpdch_Info;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                // A width-4 read, so the value fits in a byte without loss.
                Optionaladditional_E_DCH_TransmitBackoff = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                Tagmax_CCCH_ResourceAllocation temporary = new Tagmax_CCCH_ResourceAllocation();
                temporary.Decode(frame, cursor, context);
                Optionalmax_CCCH_ResourceAllocation = temporary;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                // The raw width-5 value (0 to 31) is shifted by eight. For example, raw 0 is
                // stored as 8 and raw 31 as 39.
                Optionalmax_PeriodForCollisionResolution = (byte)(System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 8);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                Tage_dch_TransmitContinuationOffset temporary = new Tage_dch_TransmitContinuationOffset();
                temporary.Decode(frame, cursor, context);
                Optionale_dch_TransmitContinuationOffset = temporary;
            }
            // Last optional member. If flag 9 is clear, decoding ends right after flag 8's member
            // or the earlier fields.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeMeasurement_Feedback_Info_ConcurrentTTI temporary = new IeMeasurement_Feedback_Info_ConcurrentTTI();
                temporary.Decode(frame, cursor, context);
                Optionalmeasurement_Feedback_Info_ConcurrentTTI = temporary;
            }
        }
    }
    #endregion

    #region IeDLUL_HSPA_Information_r9 Class
    /// <summary>
    /// Combined uplink and downlink HSPA configuration of four mandatory parts, decoded in a fixed
    /// order with no presence flags or choices.
    /// </summary>
    [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDLUL_HSPA_Information_r9
    {
        public IeUL_EDCH_Information_r9 ul_EDCH_Information { get; internal set; }
        public IeDL_CommonInformation_r8 dl_CommonInformation { get; internal set; }
        public IeDL_InformationPerRL_List_r7 dl_InformationPerRL_List { get; internal set; }
        public IeDL_HSPDSCH_Information_r9 dl_HSPDSCH_Information { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Uplink E-DCH information comes first, then downlink common, per-radio-link and
            // HS-PDSCH information. Each one starts where the previous one left the cursor.
            IeUL_EDCH_Information_r9 temporary_ul_EDCH_Information = new IeUL_EDCH_Information_r9();
            temporary_ul_EDCH_Information.Decode(frame, cursor, context);
            ul_EDCH_Information = temporary_ul_EDCH_Information;
            IeDL_CommonInformation_r8 temporary_dl_CommonInformation = new IeDL_CommonInformation_r8();
            temporary_dl_CommonInformation.Decode(frame, cursor, context);
            dl_CommonInformation = temporary_dl_CommonInformation;
            IeDL_InformationPerRL_List_r7 temporary_dl_InformationPerRL_List = new IeDL_InformationPerRL_List_r7();
            temporary_dl_InformationPerRL_List.Decode(frame, cursor, context);
            dl_InformationPerRL_List = temporary_dl_InformationPerRL_List;
            IeDL_HSPDSCH_Information_r9 temporary_dl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r9();
            temporary_dl_HSPDSCH_Information.Decode(frame, cursor, context);
            dl_HSPDSCH_Information = temporary_dl_HSPDSCH_Information;
        }
    }
    #endregion

    #region IeDLUL_HSPA_Information_r8 Class
    /// <summary>
    /// Same four-part layout as IeDLUL_HSPA_Information_r9. Only the uplink E-DCH and downlink
    /// HS-PDSCH element types differ, while the common and per-radio-link types are shared.
    /// </summary>
    [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDLUL_HSPA_Information_r8
    {
        public IeUL_EDCH_Information_r8 ul_EDCH_Information { get; internal set; }
        public IeDL_CommonInformation_r8 dl_CommonInformation { get; internal set; }
        public IeDL_InformationPerRL_List_r7 dl_InformationPerRL_List { get; internal set; }
        public IeDL_HSPDSCH_Information_r8 dl_HSPDSCH_Information { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // All four parts are mandatory, so they are always decoded and assigned in this order.
            IeUL_EDCH_Information_r8 temporary_ul_EDCH_Information = new IeUL_EDCH_Information_r8();
            temporary_ul_EDCH_Information.Decode(frame, cursor, context);
            ul_EDCH_Information = temporary_ul_EDCH_Information;
            IeDL_CommonInformation_r8 temporary_dl_CommonInformation = new IeDL_CommonInformation_r8();
            temporary_dl_CommonInformation.Decode(frame, cursor, context);
            dl_CommonInformation = temporary_dl_CommonInformation;
            IeDL_InformationPerRL_List_r7 temporary_dl_InformationPerRL_List = new IeDL_InformationPerRL_List_r7();
            temporary_dl_InformationPerRL_List.Decode(frame, cursor, context);
            dl_InformationPerRL_List = temporary_dl_InformationPerRL_List;
            IeDL_HSPDSCH_Information_r8 temporary_dl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r8();
            temporary_dl_HSPDSCH_Information.Decode(frame, cursor, context);
            dl_HSPDSCH_Information = temporary_dl_HSPDSCH_Information;
        }
    }
    #endregion
}
