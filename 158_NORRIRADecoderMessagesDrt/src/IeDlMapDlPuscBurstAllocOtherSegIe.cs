using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// 5.2.2.7.1.8 - DL_MAP_DL_PUSC_Burst_Alloc_OtherSegIE
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapDlPuscBurstAllocOtherSegIe
    {
        #region Properties

        /// <summary>
        /// DIUC
        /// </summary>
        public UInt16 Diuc { get; internal set; }

        /// <summary>
        /// Extended DIUC
        /// </summary>
        public UInt16 ExtendedDiuc { get; internal set; }

        /// <summary>
        /// Length
        /// </summary>
        public UInt16 Length { get; internal set; }

        /// <summary>
        /// CID
        /// </summary>
        public UInt16 Cid { get; internal set; }

        /// <summary>
        /// DIUC of other burst subfield value
        /// </summary>
        public UInt16 DiucOtherBs { get; internal set; }

        /// <summary>
        /// Segment
        /// </summary>
        public UInt16 Segment { get; internal set; }

        /// <summary>
        /// Boosting
        /// </summary>
        public IeBoostingType Boosting { get; internal set; }

        /// <summary>
        /// IDcell
        /// </summary>
        public UInt16 IdCell { get; internal set; }

        /// <summary>
        /// DL PermBase
        /// </summary>
        public UInt16 DlPermBase { get; internal set; }

        /// <summary>
        /// PRBS_ID
        /// </summary>
        public UInt16 PrbsId { get; internal set; }

        /// <summary>
        /// Repetition Coding Indication
        /// </summary>
        public IeRepCodingIndType RepCodingInd { get; internal set; }

        /// <summary>
        /// OFDMA symbol Offset
        /// </summary>
        public UInt16 OfdmaSymbolOffset { get; internal set; }

        /// <summary>
        /// Number of OFDMA symbols
        /// </summary>
        public UInt16 NumOfdmaSymbols { get; internal set; }

        /// <summary>
        /// Subchannel offset
        /// </summary>
        public UInt16 SubchannelOffset { get; internal set; }

        /// <summary>
        /// Number of subchannels
        /// </summary>
        public UInt16 NumSubchannels { get; internal set; }

        /// <summary>
        /// Used Subchannel Bitmap
        /// </summary>
        public IeBitmap6Type UsedSubchanBitmap { get; internal set; }

        #endregion

        #region Method: public Decode(DataFrame frame, Cursor cursor, DecoderContext context)

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame">DataFrame</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">DecoderContext</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ExtendedDiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DiucOtherBs = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Segment = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var dummyBoosting = new IeBoostingType();
            dummyBoosting.Decode(frame, cursor, context);
            Boosting = dummyBoosting;
            IdCell = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DlPermBase = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PrbsId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var dummyRepCoding = new IeRepCodingIndType();
            dummyRepCoding.Decode(frame, cursor, context);
            RepCodingInd = dummyRepCoding;
            var dummyUsedSubchan = new IeBitmap6Type();
            dummyUsedSubchan.Decode(frame, cursor, context);
            UsedSubchanBitmap = dummyUsedSubchan;
            OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumOfdmaSymbols = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SubchannelOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumSubchannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        #endregion
    }
}
