/*
 * Turns raw frame bytes into typed information elements for preamble measurements, downlink map
 * assignments, uplink map allocations and uplink sounding data. Every element has a Decode method
 * that takes the frame, a shared Cursor and a DecoderContext and fills its properties one by one
 * through DataBitConverter, so the order of statements in each Decode is the field order on the
 * wire. Elements that contain other elements create the inner object, call its Decode with the
 * same cursor and then store it, so the outer read continues right after the inner element's
 * bytes. Setters are internal, so outside the assembly the decoded objects are read-only.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    #region Information Elements
    /// <summary>
    /// Holds one preamble measurement record. Fields are stored exactly as read, with no range
    /// check and no rescaling, so a property holds whatever the bytes gave.
    /// </summary>
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePreambleMeasurement
    {
        #region Properties
        private global::System.Int16 preambleIndex;

        public global::System.Int16 PreambleIndex
        {
            get { return preambleIndex; }
            internal set { preambleIndex = value; }
        }
        private global::System.Int16 segmentIndex;

        public global::System.Int16 SegmentIndex
        {
            get { return segmentIndex; }
            internal set { segmentIndex = value; }
        }
        private global::System.Byte preambleDetected;

        public global::System.Byte PreambleDetected
        {
            get { return preambleDetected; }
            internal set { preambleDetected = value; }
        }
        /// <summary>
        /// Values with the _x100 suffix are kept as the raw integers from the frame; Decode does no
        /// division, so any scaling is left to whoever reads the property.
        /// </summary>
        private global::System.Int32 preamblePower_x100;

        public global::System.Int32 PreamblePower_x100
        {
            get { return preamblePower_x100; }
            internal set { preamblePower_x100 = value; }
        }
        private global::System.Int32 preambleCinr_x100;

        public global::System.Int32 PreambleCinr_x100
        {
            get { return preambleCinr_x100; }
            internal set { preambleCinr_x100 = value; }
        }
        private global::System.Int32 cfo;

        public global::System.Int32 Cfo
        {
            get { return cfo; }
            internal set { cfo = value; }
        }
        private global::System.Int16 samplesTaken;

        public global::System.Int16 SamplesTaken
        {
            get { return samplesTaken; }
            internal set { samplesTaken = value; }
        }
        private global::System.Int32 preambleCinrMean_x100;

        public global::System.Int32 PreambleCinrMean_x100
        {
            get { return preambleCinrMean_x100; }
            internal set { preambleCinrMean_x100 = value; }
        }
        private global::System.Int32 preambleCinrStdDev_x100;

        public global::System.Int32 PreambleCinrStdDev_x100
        {
            get { return preambleCinrStdDev_x100; }
            internal set { preambleCinrStdDev_x100 = value; }
        }
        #endregion Properties
        public IePreambleMeasurement() : base()
        {
        }
        /// <summary>
        /// Reads nine fields in declaration order from the current cursor position. If each
        /// converter call consumes its type's width, the record spans 2+2+1+4+4+4+2+4+4 = 27 bytes.
        /// A caller decoding several of these in a row must start each one where the previous
        /// Decode left the cursor.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.PreambleIndex = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor) ;
            this.SegmentIndex = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor) ;
            // This field is a single byte, so reading it big-endian gives the same value as
            // little-endian would; every multi-byte field in this record is read little-endian.
            this.PreambleDetected = DataBitConverter.ToByteBigEndian(frame.Data, cursor) ;
            this.PreamblePower_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor) ;
            this.PreambleCinr_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor) ;
            this.Cfo = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor) ;
            this.SamplesTaken = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor) ;
            this.PreambleCinrMean_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor) ;
            this.PreambleCinrStdDev_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor) ;
        }
    }

    /// <summary>
    /// Holds one downlink map assignment: a CID count, a CID vector and the coding parameters that
    /// go with it. There is no explicit constructor, so the compiler-supplied parameterless one is
    /// used and the nested element references stay null until Decode runs.
    /// </summary>
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapAssignmentData
    {
        #region Properties
        private global::System.UInt16 numCid;

        public global::System.UInt16 NumCid
        {
            get { return numCid; }
            internal set { numCid = value; }
        }
        /// <summary>
        /// Filled by Decode with a newly created IeCidVec; before Decode it is null.
        /// </summary>
        private NORRIRA.Decoder.Messages.Drt.IeCidVec cidList;

        public NORRIRA.Decoder.Messages.Drt.IeCidVec CidList
        {
            get { return cidList; }
            internal set { cidList = value; }
        }
        private global::System.UInt16 diuc;

        public global::System.UInt16 Diuc
        {
            get { return diuc; }
            internal set { diuc = value; }
        }
        private NORRIRA.Decoder.Messages.Drt.IeBoostingType boosting;

        public NORRIRA.Decoder.Messages.Drt.IeBoostingType Boosting
        {
            get { return boosting; }
            internal set { boosting = value; }
        }
        private NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType repCodingInd;

        public NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType RepCodingInd
        {
            get { return repCodingInd; }
            internal set { repCodingInd = value; }
        }
        private global::System.UInt16 regionId;

        public global::System.UInt16 RegionId
        {
            get { return regionId; }
            internal set { regionId = value; }
        }
        #endregion Properties
        /// <summary>
        /// Mixes plain little-endian reads with nested elements. NumCid is stored but not handed to
        /// IeCidVec.Decode, which gets only the frame, cursor and context, so the vector works out
        /// its own length from those.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.NumCid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
            // Each nested element is created, decoded and only then assigned, so if its Decode
            // throws, the property keeps its earlier value instead of a half-filled object.
            IeCidVec cidList = new IeCidVec();
            cidList.Decode(frame, cursor, context) ;
            this.CidList = cidList;
            this.Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
            IeBoostingType boosting = new IeBoostingType();
            boosting.Decode(frame, cursor, context) ;
            this.Boosting = boosting;
            IeRepCodingIndType repCodingInd = new IeRepCodingIndType();
            repCodingInd.Decode(frame, cursor, context) ;
            this.RepCodingInd = repCodingInd;
            // RegionId's position in the frame depends on how many bytes the three nested elements
            // consumed before it, so a change to any of their layouts shifts this field.
            this.RegionId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
        }
    }

    /// <summary>
    /// Holds a handover anchor activation entry of an uplink map: five unsigned 16-bit fields
    /// followed by a repetition coding element.
    /// </summary>
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapHoAnchorActData
    {
        #region Properties
        private global::System.UInt16 anchorPreamble;

        public global::System.UInt16 AnchorPreamble
        {
            get { return anchorPreamble; }
            internal set { anchorPreamble = value; }
        }
        private global::System.UInt16 anchorCid;

        public global::System.UInt16 AnchorCid
        {
            get { return anchorCid; }
            internal set { anchorCid = value; }
        }
        private global::System.UInt16 startSubchanOffset;

        public global::System.UInt16 StartSubchanOffset
        {
            get { return startSubchanOffset; }
            internal set { startSubchanOffset = value; }
        }
        private global::System.UInt16 uiuc;

        public global::System.UInt16 Uiuc
        {
            get { return uiuc; }
            internal set { uiuc = value; }
        }
        private global::System.UInt16 duration;

        public global::System.UInt16 Duration
        {
            get { return duration; }
            internal set { duration = value; }
        }
        private NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType repCodingInd;

        public NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType RepCodingInd
        {
            get { return repCodingInd; }
            internal set { repCodingInd = value; }
        }
        #endregion Properties
        /// <summary>
        /// The five UInt16 reads come first and take 5 × 2 = 10 bytes if each uses two bytes; the
        /// nested IeRepCodingIndType is decoded last, starting right after them.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.AnchorPreamble = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
            this.AnchorCid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
            this.StartSubchanOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
            this.Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
            this.Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
            IeRepCodingIndType repCodingInd = new IeRepCodingIndType();
            repCodingInd.Decode(frame, cursor, context) ;
            this.RepCodingInd = repCodingInd;
        }

        public IeUlMapHoAnchorActData() : base()
        {
        }
    }

    /// <summary>
    /// Holds one uplink map allocation entry: nine unsigned 16-bit fields and a trailing repetition
    /// coding element.
    /// </summary>
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapAllocationData
    {
        #region Properties
        private global::System.UInt16 basicCid;

        public global::System.UInt16 BasicCid
        {
            get { return basicCid; }
            internal set { basicCid = value; }
        }
        private global::System.UInt16 allocDuration;

        public global::System.UInt16 AllocDuration
        {
            get { return allocDuration; }
            internal set { allocDuration = value; }
        }
        private global::System.UInt16 feedbackType;

        public global::System.UInt16 FeedbackType
        {
            get { return feedbackType; }
            internal set { feedbackType = value; }
        }
        private global::System.UInt16 frameOffset;

        public global::System.UInt16 FrameOffset
        {
            get { return frameOffset; }
            internal set { frameOffset = value; }
        }
        private global::System.UInt16 period;

        public global::System.UInt16 Period
        {
            get { return period; }
            internal set { period = value; }
        }
        private global::System.UInt16 uiuc;

        public global::System.UInt16 Uiuc
        {
            get { return uiuc; }
            internal set { uiuc = value; }
        }
        private global::System.UInt16 ofdmaSymbolOffset;

        public global::System.UInt16 OfdmaSymbolOffset
        {
            get { return ofdmaSymbolOffset; }
            internal set { ofdmaSymbolOffset = value; }
        }
        private global::System.UInt16 subchannelOffset;

        public global::System.UInt16 SubchannelOffset
        {
            get { return subchannelOffset; }
            internal set { subchannelOffset = value; }
        }
        private global::System.UInt16 duration;

        public global::System.UInt16 Duration
        {
            get { return duration; }
            internal set { duration = value; }
        }
        private NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType repCodingInd;

        public NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType RepCodingInd
        {
            get { return repCodingInd; }
            internal set { repCodingInd = value; }
        }
        #endregion Properties
        /// <summary>
        /// Reads the nine UInt16 fields in declaration order, 18 bytes if each takes two, and
        /// finishes with the nested repetition coding element. Reordering these statements would
        /// pair values with the wrong properties, because nothing here checks which field a value
        /// belongs to.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.BasicCid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
            this.AllocDuration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
            this.FeedbackType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
            this.FrameOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
            this.Period = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
            this.Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
            this.OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
            this.SubchannelOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
            this.Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
            IeRepCodingIndType repCodingInd = new IeRepCodingIndType();
            repCodingInd.Decode(frame, cursor, context) ;
            this.RepCodingInd = repCodingInd;
        }

        public IeUlMapAllocationData() : base()
        {
        }
    }

    /// <summary>
    /// Groups a sounding type with two sounding data variants. Decode does not choose between the
    /// variants: it always reads the type, then variant A, then variant B.
    /// </summary>
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapSoundingDataUnion
    {
        #region Properties
        /// <summary>
        /// The public property for this field is named determinator in lowercase; it holds the
        /// decoded IeSoundingType.
        /// </summary>
        private NORRIRA.Decoder.Messages.Drt.IeSoundingType determinatorValue;

        public IeSoundingType determinator
        {
            get { return determinatorValue; }
            internal set { determinatorValue = value; }
        }
        private NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataA infoA;

        public NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataA InfoA
        {
            get { return infoA; }
            internal set { infoA = value; }
        }
        private NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataB infoB;

        public NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataB InfoB
        {
            get { return infoB; }
            internal set { infoB = value; }
        }
        #endregion Properties
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeSoundingType soundingType = new IeSoundingType();
            soundingType.Decode(frame, cursor, context) ;
            this.determinator = soundingType;
            // InfoA is decoded whatever value the determinator holds, so its bytes always sit
            // directly after the sounding type in the frame.
            IeUlMapSoundingDataA infoA = new IeUlMapSoundingDataA();
            infoA.Decode(frame, cursor, context) ;
            this.InfoA = infoA;
            // InfoB is likewise always decoded and follows InfoA's bytes; a consumer that wants
            // only the variant matching the determinator has to pick it after decoding.
            IeUlMapSoundingDataB infoB = new IeUlMapSoundingDataB();
            infoB.Decode(frame, cursor, context) ;
            this.InfoB = infoB;
        }
    }
    #endregion Information Elements
}
