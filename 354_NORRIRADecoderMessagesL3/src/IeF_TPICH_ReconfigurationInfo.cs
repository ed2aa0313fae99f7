using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeF_TPICH_ReconfigurationInfo
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeF_TPICH_InfoNewServingCell Optionalf_tpich_InfoNewServingCell { get; internal set; }
        public Tagf_tpich_InfoOtherCellList Optionalf_tpich_InfoOtherCellList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode BitMap For Optional Flags
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeF_TPICH_InfoNewServingCell newIeF_TPICH_InfoNewServingCell = new IeF_TPICH_InfoNewServingCell();
                newIeF_TPICH_InfoNewServingCell.Decode(frame, cursor, context);
                Optionalf_tpich_InfoNewServingCell = newIeF_TPICH_InfoNewServingCell;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Tagf_tpich_InfoOtherCellList newf_tpich_InfoOtherCellList = new Tagf_tpich_InfoOtherCellList();
                newf_tpich_InfoOtherCellList.Decode(frame, cursor, context);

                Optionalf_tpich_InfoOtherCellList = newf_tpich_InfoOtherCellList;
            }
        }

        #region SEQUENCE OF

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagf_tpich_InfoOtherCellList
        {
            public byte _sequence_1_size { get; internal set; }
            ReadOnlyCollection<IeF_TPICH_InfoOtherCell> m__sequence_1;
            public ReadOnlyCollection<IeF_TPICH_InfoOtherCell> _sequence_1
            {
                get { if (m__sequence_1 == null) m__sequence_1 = new ReadOnlyCollection<IeF_TPICH_InfoOtherCell>(new List<IeF_TPICH_InfoOtherCell>()); return m__sequence_1; }
                internal set { m__sequence_1 = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
                int ___sequence_1_capacity = (_sequence_1_size > 8) ? 8 : _sequence_1_size;
                List<IeF_TPICH_InfoOtherCell> ___sequence_1 = new List<IeF_TPICH_InfoOtherCell>(___sequence_1_capacity);
                for (int i1 = 0; (i1 < 8) && (i1 < _sequence_1_size); i1++)
                {
                    IeF_TPICH_InfoOtherCell _item_sequence_1 = new IeF_TPICH_InfoOtherCell();
                    _item_sequence_1.Decode(frame, cursor, context);
                    ___sequence_1.Add(_item_sequence_1);
                }
                _sequence_1 = new ReadOnlyCollection<IeF_TPICH_InfoOtherCell>(___sequence_1);
            }
        }

        #endregion
    }
}
