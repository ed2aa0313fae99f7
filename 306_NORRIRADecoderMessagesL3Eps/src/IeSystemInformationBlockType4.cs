using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class IeSystemInformationBlockType4
    {
        byte _ellipsis;
        /// <summary>The Ellipsis Mark</summary>
        public byte ellipsis
        {
            get
            {
                return _ellipsis;
            }
            internal set{
                _ellipsis = value;
            }
        }
        IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        /// <summary>The Bitmap of optional Element</summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return _BitmapOfOptionalFlags;
            }
            internal set{
                _BitmapOfOptionalFlags = value;
            }
        }
        IeIntraFreqNeighCellList _OptionalintraFreqNeighCellList;
        /// <summary>The optional intraFreqNeighCellList element</summary>
        public IeIntraFreqNeighCellList OptionalintraFreqNeighCellList
        {
            get
            {
                return _OptionalintraFreqNeighCellList;
            }
            internal set{
                _OptionalintraFreqNeighCellList = value;
            }
        }
        IeIntraFreqBlackCellList _OptionalintraFreqBlackCellList;
        /// <summary>The optional intraFreqBlackCellList element</summary>
        public IeIntraFreqBlackCellList OptionalintraFreqBlackCellList
        {
            get
            {
                return _OptionalintraFreqBlackCellList;
            }
            internal set{
                _OptionalintraFreqBlackCellList = value;
            }
        }
        IePhysCellIdRange _Optionalcsg_PhysCellIdRange;
        /// <summary>The optional csg-PhysCellIdRange element</summary>
        public IePhysCellIdRange Optionalcsg_PhysCellIdRange
        {
            get
            {
                return _Optionalcsg_PhysCellIdRange;
            }
            internal set{
                _Optionalcsg_PhysCellIdRange = value;
            }
        }
        TagExtension _OptionalExtension;
        /// <summary>The optional Extension element</summary>
        public TagExtension OptionalExtension
        {
            get
            {
                return _OptionalExtension;
            }
            internal set{
                _OptionalExtension = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u);
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntraFreqNeighCellList ieIntraFreqNeighCellList = new IeIntraFreqNeighCellList();
                ieIntraFreqNeighCellList.Decode(frame, cursor, context);
                OptionalintraFreqNeighCellList = ieIntraFreqNeighCellList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeIntraFreqBlackCellList ieIntraFreqBlackCellList = new IeIntraFreqBlackCellList();
                ieIntraFreqBlackCellList.Decode(frame, cursor, context);
                OptionalintraFreqBlackCellList = ieIntraFreqBlackCellList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IePhysCellIdRange iePhysCellIdRange = new IePhysCellIdRange();
                iePhysCellIdRange.Decode(frame, cursor, context);
                Optionalcsg_PhysCellIdRange = iePhysCellIdRange;
            }
            if (ellipsis == 1)
            {
                TagExtension tagExtension = new TagExtension();
                tagExtension.Decode(frame, cursor, context);
                OptionalExtension = tagExtension;
            }
        }
    }
}
