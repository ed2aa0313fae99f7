using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Drt
{
    #region IeDlMapCqiChFeedback

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapCqiChFeedback
    {
        // 
        // Members
        // 

        private /*s16 bit*/ System.UInt16 m_feedbacktype;
        private /*s16 bit*/ System.UInt16 m_allocationindex;

        // 
        // Properties
        // 

        /// <summary>
        /// Feedback Type
        /// </summary>
        public /*16b */ System.UInt16 FeedbackType
        {
            get { return m_feedbacktype; }
            internal set { m_feedbacktype = value; }
        }

        /// <summary>
        /// Allocation Index
        /// </summary>
        public /*16b */ System.UInt16 AllocationIndex
        {
            get { return m_allocationindex; }
            internal set { m_allocationindex = value; }
        }

        // 
        // Methods
        // 

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            FeedbackType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            AllocationIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }

    #endregion


    #region IeDlMapCqiChControl

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapCqiChControl
    {
        // 
        // Members
        // 

        private /*s16 bit*/ System.UInt16 m_period;
        private /*s16 bit*/ System.UInt16 m_frameoffset;
        private /*s16 bit*/ System.UInt16 m_duration;
        private /*s16 bit*/ System.UInt16 m_numberofallocationindex;
        private ReadOnlyCollection<System.UInt16> m_allocationindexlist = null;
        private /*s16 bit*/ System.UInt16 m_cqichnum;
        private /*s16 bit*/ System.UInt16 m_numberofdlmapcqichfeedback;
        private ReadOnlyCollection<IeDlMapCqiChFeedback> m_dlmapcqichfeedbacklist = null;

        // 
        // Properties
        // 

        /// <summary>
        /// Period
        /// </summary>
        public /*16b */ System.UInt16 Period
        {
            get { return m_period; }
            internal set { m_period = value; }
        }

        /// <summary>
        /// Frame Offset
        /// </summary>
        public /*16b */ System.UInt16 FrameOffset
        {
            get { return m_frameoffset; }
            internal set { m_frameoffset = value; }
        }

        /// <summary>
        /// Duration
        /// </summary>
        public /*16b */ System.UInt16 Duration
        {
            get { return m_duration; }
            internal set { m_duration = value; }
        }

        /// <summary>
        /// Number of Allocation Index
        /// </summary>
        public /*16b */ System.UInt16 numberOfAllocationIndex
        {
            get { return m_numberofallocationindex; }
            internal set { m_numberofallocationindex = value; }
        }

        /// <summary>
        /// Allocation Index
        /// </summary>
        public ReadOnlyCollection<System.UInt16> AllocationIndexList
        {
            get { return m_allocationindexlist ?? (m_allocationindexlist = new ReadOnlyCollection<System.UInt16>(new List<System.UInt16>())); }
            internal set { m_allocationindexlist = value; }
        }

        /// <summary>
        /// CQICH Num
        /// </summary>
        public /*16b */ System.UInt16 CqiChNum
        {
            get { return m_cqichnum; }
            internal set { m_cqichnum = value; }
        }

        /// <summary>
        /// Number of DL MAP CQICH Feedback
        /// </summary>
        public /*16b */ System.UInt16 numberOfDlMapCqiChFeedback
        {
            get { return m_numberofdlmapcqichfeedback; }
            internal set { m_numberofdlmapcqichfeedback = value; }
        }

        /// <summary>
        /// DL MAP CQICH Feedback
        /// </summary>
        public ReadOnlyCollection<IeDlMapCqiChFeedback> DlMapCqiChFeedbackList
        {
            get { return m_dlmapcqichfeedbacklist ?? (m_dlmapcqichfeedbacklist = new ReadOnlyCollection<IeDlMapCqiChFeedback>(new List<IeDlMapCqiChFeedback>())); }
            internal set { m_dlmapcqichfeedbacklist = value; }
        }

        // 
        // Methods
        // 

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            Period = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            FrameOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfAllocationIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<System.UInt16> allocationindexlistSetter = new List<System.UInt16>((numberOfAllocationIndex > 65536) ? 65536 : numberOfAllocationIndex);
            for (int i=0; (i<numberOfAllocationIndex) && (i<65536); i++)
            {
                allocationindexlistSetter.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            AllocationIndexList = new ReadOnlyCollection<System.UInt16>(allocationindexlistSetter);
            CqiChNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfDlMapCqiChFeedback = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeDlMapCqiChFeedback> dlmapcqichfeedbacklistSetter = new List<IeDlMapCqiChFeedback>((numberOfDlMapCqiChFeedback > 65536) ? 65536 : numberOfDlMapCqiChFeedback);
            for (int i=0; (i<65536) && (i<numberOfDlMapCqiChFeedback); i++)
            {
                IeDlMapCqiChFeedback local = new IeDlMapCqiChFeedback();
                local.Decode(frame, cursor, context);
                dlmapcqichfeedbacklistSetter.Add(local);
            }
            DlMapCqiChFeedbackList = new ReadOnlyCollection<IeDlMapCqiChFeedback>(dlmapcqichfeedbacklistSetter);
        }
    }

    #endregion


    #region IeRepCodingIndType

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRepCodingIndType
    {
        // 
        // Members
        // 

        private /*u32 bit*/ System.UInt32 m_repcodingind;

        // 
        // Properties
        // 

        /// <summary>
        /// Repetition Coding Indication
        /// </summary>
        public /*32b */ System.UInt32 REPCODINGIND
        {
            get { return m_repcodingind; }
            internal set { m_repcodingind = value; }
        }

        // 
        // Methods
        // 

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            REPCODINGIND = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }

    #endregion


    #region IeBitmap3Type

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBitmap3Type
    {
        // 
        // Members
        // 

        private /*u8 bit*/ System.Byte m_bitmap3;

        // 
        // Properties
        // 

        /// <summary>
        /// BITMAP 3: Bitmap 3 for use in segmenting DL bursts.
        /// </summary>
        public /*8b */ System.Byte Bitmap3
        {
            get { return m_bitmap3; }
            internal set { m_bitmap3 = value; }
        }

        // 
        // Methods
        // 

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            Bitmap3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }

    #endregion


    #region IeDlMapMimoControl

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapMimoControl
    {
        // 
        // Members
        // 

        private IeMatrixIndType m_matrixind;
        private /*s16 bit*/ System.UInt16 m_numbeamformstreams;

        // 
        // Properties
        // 

        /// <summary>
        /// MATRIX IND: indicate the UL/DL MIMO scheme used. (member of type IeMatrixIndType)
        /// </summary>
        public IeMatrixIndType MatrixInd
        {
            get { return m_matrixind; }
            internal set { m_matrixind = value; }
        }

        /// <summary>
        /// Num Beamform Streams
        /// </summary>
        public /*16b */ System.UInt16 NumBeamformStreams
        {
            get { return m_numbeamformstreams; }
            internal set { m_numbeamformstreams = value; }
        }

        // 
        // Methods
        // 

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeMatrixIndType matrixind = new IeMatrixIndType();
            matrixind.Decode(frame, cursor, context);
            MatrixInd = matrixind;
            NumBeamformStreams = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }

    #endregion


    #region IeDlMapClMimoControl

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapClMimoControl
    {
        // 
        // Members
        // 

        private /*s16 bit*/ System.UInt16 m_antennagrpindex;
        private /*s16 bit*/ System.UInt16 m_numstream;
        private /*s16 bit*/ System.UInt16 m_antennaselindex;
        private /*s16 bit*/ System.UInt16 m_precodingindex;

        // 
        // Properties
        // 

        /// <summary>
        /// Antenna Group Index
        /// </summary>
        public /*16b */ System.UInt16 AntennaGrpIndex
        {
            get { return m_antennagrpindex; }
            internal set { m_antennagrpindex = value; }
        }

        /// <summary>
        /// Num Stream
        /// </summary>
        public /*16b */ System.UInt16 NumStream
        {
            get { return m_numstream; }
            internal set { m_numstream = value; }
        }

        /// <summary>
        /// Antenna Selection Index
        /// </summary>
        public /*16b */ System.UInt16 AntennaSelIndex
        {
            get { return m_antennaselindex; }
            internal set { m_antennaselindex = value; }
        }

        /// <summary>
        /// Precoding Index
        /// </summary>
        public /*16b */ System.UInt16 PrecodingIndex
        {
            get { return m_precodingindex; }
            internal set { m_precodingindex = value; }
        }

        // 
        // Methods
        // 

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            AntennaGrpIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumStream = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            AntennaSelIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PrecodingIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }

    #endregion


    #region IeDlMapMimoIrCcLayerData

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapMimoIrCcLayerData
    {
        // 
        // Members
        // 

        private /*s16 bit*/ System.UInt16 m_rcid;
        private /*s16 bit*/ System.UInt16 m_diuc;
        private IeRepCodingIndType m_repcodingind;
        private /*s16 bit*/ System.UInt16 m_acid;
        private /*u8 bit*/ System.Byte m_aisn;
        private /*s16 bit*/ System.UInt16 m_spid;

        // 
        // Properties
        // 

        /// <summary>
        /// Rcid
        /// </summary>
        public /*16b */ System.UInt16 Rcid
        {
            get { return m_rcid; }
            internal set { m_rcid = value; }
        }

        /// <summary>
        /// DIUC
        /// </summary>
        public /*16b */ System.UInt16 Diuc
        {
            get { return m_diuc; }
            internal set { m_diuc = value; }
        }

        /// <summary>
        /// Repetition Coding Indication (member of type IeRepCodingIndType)
        /// </summary>
        public IeRepCodingIndType RepCodingInd
        {
            get { return m_repcodingind; }
            internal set { m_repcodingind = value; }
        }

        /// <summary>
        /// ACID: Automatic Repeat-reQuest ID
        /// </summary>
        public /*16b */ System.UInt16 Acid
        {
            get { return m_acid; }
            internal set { m_acid = value; }
        }

        /// <summary>
        /// AI_SN: bit map to indicate the AI_SN assignment.
        /// </summary>
        public /*8b */ System.Byte AiSn
        {
            get { return m_aisn; }
            internal set { m_aisn = value; }
        }

        /// <summary>
        /// SPID: Stream Partition index
        /// </summary>
        public /*16b */ System.UInt16 Spid
        {
            get { return m_spid; }
            internal set { m_spid = value; }
        }

        // 
        // Methods
        // 

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            Rcid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeRepCodingIndType repcodingindSetter = new IeRepCodingIndType();
            repcodingindSetter.Decode(frame, cursor, context);
            RepCodingInd = repcodingindSetter;
            Acid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            AiSn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Spid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }

    #endregion


    #region IeDlMapDedicatedDlCntrlIe

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapDedicatedDlCntrlIe
    {
        // 
        // Members
        // 

        private /*s16 bit*/ System.UInt16 m_length;
        private /*u8 bit*/ System.Byte m_controlheader;
        private /*s16 bit*/ System.UInt16 m_numsdmalayers;

        // 
        // Properties
        // 

        /// <summary>
        /// LENGTH: Length of the IE in byte unit, including LENGTH field
        /// </summary>
        public /*16b */ System.UInt16 Length
        {
            get { return m_length; }
            internal set { m_length = value; }
        }

        /// <summary>
        /// Control Header
        /// </summary>
        public /*8b */ System.Byte ControlHeader
        {
            get { return m_controlheader; }
            internal set { m_controlheader = value; }
        }

        /// <summary>
        /// Num SDMA Layers
        /// </summary>
        public /*16b */ System.UInt16 NumSdmaLayers
        {
            get { return m_numsdmalayers; }
            internal set { m_numsdmalayers = value; }
        }

        // 
        // Methods
        // 

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ControlHeader = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumSdmaLayers = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }

    #endregion


    #region IeDlMapCqiChData

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapCqiChData
    {
        // 
        // Members
        // 

        private /*s16 bit*/ System.UInt16 m_allocationindex;
        private /*s16 bit*/ System.UInt16 m_period;
        private /*s16 bit*/ System.UInt16 m_frameoffset;
        private /*s16 bit*/ System.UInt16 m_duration;

        // 
        // Properties
        // 

        /// <summary>
        /// Allocation Index
        /// </summary>
        public /*16b */ System.UInt16 AllocationIndex
        {
            get { return m_allocationindex; }
            internal set { m_allocationindex = value; }
        }

        /// <summary>
        /// Period
        /// </summary>
        public /*16b */ System.UInt16 Period
        {
            get { return m_period; }
            internal set { m_period = value; }
        }

        /// <summary>
        /// Frame Offset
        /// </summary>
        public /*16b */ System.UInt16 FrameOffset
        {
            get { return m_frameoffset; }
            internal set { m_frameoffset = value; }
        }

        /// <summary>
        /// Duration
        /// </summary>
        public /*16b */ System.UInt16 Duration
        {
            get { return m_duration; }
            internal set { m_duration = value; }
        }

        // 
        // Methods
        // 

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            AllocationIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Period = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            FrameOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }

    #endregion
}
