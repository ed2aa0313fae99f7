using System;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DCH_ReconfigurationInfo_SecULFrequency
    {
        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeE_DCH_RL_InfoNewSecServingCell Optionale_DCH_RL_InfoNewSecServingCell { get; internal set; }
        public IeE_DCH_ReconfigurationInfo_SecULFrequency.Tage_DCH_RL_InfoOtherCellList_SecULFreq Optionale_DCH_RL_InfoOtherCellList_SecULFreq { get; internal set; }

        #endregion Properties

        #region Encoding/Decoding Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var optionale_DCH_RL_InfoNewSecServingCell = new IeE_DCH_RL_InfoNewSecServingCell();
                optionale_DCH_RL_InfoNewSecServingCell.Decode(frame, cursor, context);
                Optionale_DCH_RL_InfoNewSecServingCell = optionale_DCH_RL_InfoNewSecServingCell;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var optionale_DCH_RL_InfoOtherCellList_SecULFreq = new IeE_DCH_ReconfigurationInfo_SecULFrequency.Tage_DCH_RL_InfoOtherCellList_SecULFreq();
                optionale_DCH_RL_InfoOtherCellList_SecULFreq.Decode(frame, cursor, context);
                Optionale_DCH_RL_InfoOtherCellList_SecULFreq = optionale_DCH_RL_InfoOtherCellList_SecULFreq;
            }
        }

        #endregion Encoding/Decoding Methods
        #region Choice/Enumerations/Nested Classes

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tage_DCH_RL_InfoOtherCellList_SecULFreq
            {
                #region Properties

                public byte _sequence_1_size { get; internal set; }

                ReadOnlyCollection<IeE_DCH_RL_InfoOtherCell_SecULFreq> m__sequence_1;
                public ReadOnlyCollection<IeE_DCH_RL_InfoOtherCell_SecULFreq> _sequence_1
                {
                    get
                    {
                        if (m__sequence_1 == null)
                        {
                            m__sequence_1 = new ReadOnlyCollection<IeE_DCH_RL_InfoOtherCell_SecULFreq>(new System.Collections.Generic.List<IeE_DCH_RL_InfoOtherCell_SecULFreq>());
                        }

                        return m__sequence_1;
                    }
                    internal set
                    {
                        this.m__sequence_1 = value;
                    }
                }

                #endregion Properties
                #region Encoding/Decoding Methods

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);

                    var list = new System.Collections.Generic.List<IeE_DCH_RL_InfoOtherCell_SecULFreq>(_sequence_1_size > (ulong)4 ? 4 : (int)_sequence_1_size);
                    
                    for (int i = 0; i < 4 && i < _sequence_1_size; i++)
                    {
                        var item = new IeE_DCH_RL_InfoOtherCell_SecULFreq();
                        item.Decode(frame, cursor, context);
                        list.Add(item);
                    }
                        
                    _sequence_1 = new ReadOnlyCollection<IeE_DCH_RL_InfoOtherCell_SecULFreq>(list);
                }

                #endregion Encoding/Decoding Methods
            }
        #endregion Choice/Enumerations/Nested Classes
    }
}
