using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
#pragma warning disable
    [global::System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DCH_ReconfigurationInfo_r7
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeE_DCH_RL_InfoNewServingCell_r7 Optionale_DCH_RL_InfoNewServingCell { get; internal set; }
        public Tage_DCH_RL_InfoOtherCellList Optionale_DCH_RL_InfoOtherCellList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            {
                IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    IeE_DCH_RL_InfoNewServingCell_r7 tmpe_DCH_RL_InfoNewServingCell = new IeE_DCH_RL_InfoNewServingCell_r7();
                    tmpe_DCH_RL_InfoNewServingCell.Decode(frame, cursor, context);
                    this.Optionale_DCH_RL_InfoNewServingCell = tmpe_DCH_RL_InfoNewServingCell;
                }
                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                {
                    Tage_DCH_RL_InfoOtherCellList tmpe_DCH_RL_InfoOtherCellList = new Tage_DCH_RL_InfoOtherCellList();
                    tmpe_DCH_RL_InfoOtherCellList.Decode(frame, cursor, context);
                    this.Optionale_DCH_RL_InfoOtherCellList = tmpe_DCH_RL_InfoOtherCellList;
                }
            }
        }
        public IeE_DCH_ReconfigurationInfo_r7() { }
        [global::System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tage_DCH_RL_InfoOtherCellList
        {
            public byte _sequence_1_size { get; internal set; }
            ReadOnlyCollection<IeE_DCH_RL_InfoOtherCell> m__sequence_1;
            public ReadOnlyCollection<IeE_DCH_RL_InfoOtherCell> _sequence_1 
            {
    
                get
                {
                    if (m__sequence_1 == null)
                    {
                        m__sequence_1 = new ReadOnlyCollection<IeE_DCH_RL_InfoOtherCell>(new List<IeE_DCH_RL_InfoOtherCell>());
                    }
                    return m__sequence_1;
                }
                internal set
                {
                    m__sequence_1 = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor,
                DecoderContext context)
            {
                {
                    this._sequence_1_size = (byte)((byte)frame.Data.ToUInt32BigEndian(cursor, 2) + 1);
                    int count = this._sequence_1_size > 4 ? 4 : this._sequence_1_size;
                    System.Collections.Generic.List<IeE_DCH_RL_InfoOtherCell> tmp = new System.Collections.Generic.List<IeE_DCH_RL_InfoOtherCell>(count);
                    for (int i1 = 0; i1 < 4 && i1 < (int) this._sequence_1_size; i1++)
                    {
                        IeE_DCH_RL_InfoOtherCell tmpE_DCH_RL_InfoOtherCell = new IeE_DCH_RL_InfoOtherCell();
                        tmpE_DCH_RL_InfoOtherCell.Decode(frame, cursor, context);
                        tmp.Add(tmpE_DCH_RL_InfoOtherCell);
                    }
                    this._sequence_1 = new ReadOnlyCollection<IeE_DCH_RL_InfoOtherCell>(tmp);
                }
            }
            public Tage_DCH_RL_InfoOtherCellList() { }
        }
    }
#pragma warning restore
}
