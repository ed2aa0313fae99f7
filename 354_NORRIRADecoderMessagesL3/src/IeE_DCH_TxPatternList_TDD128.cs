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
    public class IeE_DCH_TxPatternList_TDD128
    {
        public byte _sequence_1_size { get; internal set; }
        ReadOnlyCollection<IeRepetitionPeriodAndLengthForSPS> m__sequence_1;
        public ReadOnlyCollection<IeRepetitionPeriodAndLengthForSPS> _sequence_1 
        {

            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeRepetitionPeriodAndLengthForSPS>(new List<IeRepetitionPeriodAndLengthForSPS>());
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
                System.Collections.Generic.List<IeRepetitionPeriodAndLengthForSPS> tmp = new System.Collections.Generic.List<IeRepetitionPeriodAndLengthForSPS>(count);
                for (int i1 = 0; i1 < 4 && i1 < (int) this._sequence_1_size; i1++)
                {
                    IeRepetitionPeriodAndLengthForSPS tmpRepetitionPeriodAndLengthForSPS = new IeRepetitionPeriodAndLengthForSPS();
                    tmpRepetitionPeriodAndLengthForSPS.Decode(frame, cursor, context);
                    tmp.Add(tmpRepetitionPeriodAndLengthForSPS);
                }
                this._sequence_1 = new ReadOnlyCollection<IeRepetitionPeriodAndLengthForSPS>(tmp);
            }
        }
        public IeE_DCH_TxPatternList_TDD128() { }
    }
#pragma warning restore
}
