using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewIntraFreqCell_r10
    {
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeIntraFreqCellID OptionalintraFreqCellID { get; internal set; }
        public IeCellInfo_r9 cellInfo { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public TagnoInfo OptionalnoInfo { get; internal set; }
        public Tagtdd128 Optionaltdd128 { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new SharedUtility.IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
            {
                IeIntraFreqCellID _intraFreqCellID = new IeIntraFreqCellID();
                _intraFreqCellID.Decode(frame, cursor, context);
                this.OptionalintraFreqCellID = _intraFreqCellID;
            }
            IeCellInfo_r9 _cellInfo = new IeCellInfo_r9();
            _cellInfo.Decode(frame, cursor, context);
            this.cellInfo = _cellInfo;
            this._choice_2 = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(_choice_2)
            {
                case 0:
                    TagnoInfo _noInfo = new TagnoInfo();
                    _noInfo.Decode(frame, cursor, context);
                    this.OptionalnoInfo = _noInfo;
                    break;
                case 1:
                    Tagtdd128 _tdd128 = new Tagtdd128();
                    _tdd128.Decode(frame, cursor, context);
                    this.Optionaltdd128 = _tdd128;
                    break;
                default:
                    break;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnoInfo
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd128
        {
            public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }
            public TagsNPLMonitorSetIndicator_TDD128 OptionalsNPLMonitorSetIndicator_TDD128 { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlagstdd128 = new SharedUtility.IeAsn1OptionalBitmap();
                _BitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd128 = _BitmapOfOptionalFlagstdd128;
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0) == true)
                {
                    TagsNPLMonitorSetIndicator_TDD128 _sNPLMonitorSetIndicator_TDD128 = new TagsNPLMonitorSetIndicator_TDD128();
                    _sNPLMonitorSetIndicator_TDD128.Decode(frame, cursor, context);
                    this.OptionalsNPLMonitorSetIndicator_TDD128 = _sNPLMonitorSetIndicator_TDD128;
                }
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagsNPLMonitorSetIndicator_TDD128
            {
                ReadOnlyCollection<byte> m__BitStringArray_sNPLMonitorSetIndicator_TDD128;
                public ReadOnlyCollection<byte> _BitStringArray_sNPLMonitorSetIndicator_TDD128
                {
                    get
                    {
                        if (m__BitStringArray_sNPLMonitorSetIndicator_TDD128 == null)
                        {
                            m__BitStringArray_sNPLMonitorSetIndicator_TDD128 = new ReadOnlyCollection<byte>(new List<byte>());
                        }
                        return m__BitStringArray_sNPLMonitorSetIndicator_TDD128;
                    }
                    internal set
                    {
                        m__BitStringArray_sNPLMonitorSetIndicator_TDD128 = value;
                    }
                }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
                {
                    List<byte> _list = new List<byte>(5);
                    for (int num1 = 0; num1 < 5; num1++)
                    {
                        _list.Add((byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    this._BitStringArray_sNPLMonitorSetIndicator_TDD128 = new ReadOnlyCollection<byte>(_list);
                }
            }
        }
    }
}
