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
    public class IeEUTRA_TargetFreqInfoList
    {
        public byte _sequence_1_size { get; internal set; }
        ReadOnlyCollection<IeEUTRA_TargetFreqInfo> m__sequence_1;
        public ReadOnlyCollection<IeEUTRA_TargetFreqInfo> _sequence_1 
        {

            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeEUTRA_TargetFreqInfo>(new List<IeEUTRA_TargetFreqInfo>());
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
                this._sequence_1_size = (byte)((byte)frame.Data.ToUInt32BigEndian(cursor, 3) + 1);
                int count = this._sequence_1_size > 8 ? 8 : this._sequence_1_size;
                System.Collections.Generic.List<IeEUTRA_TargetFreqInfo> tmp = new System.Collections.Generic.List<IeEUTRA_TargetFreqInfo>(count);
                for (int i1 = 0; i1 < 8 && i1 < (int) this._sequence_1_size; i1++)
                {
                    IeEUTRA_TargetFreqInfo tmpEUTRA_TargetFreqInfo = new IeEUTRA_TargetFreqInfo();
                    tmpEUTRA_TargetFreqInfo.Decode(frame, cursor, context);
                    tmp.Add(tmpEUTRA_TargetFreqInfo);
                }
                this._sequence_1 = new ReadOnlyCollection<IeEUTRA_TargetFreqInfo>(tmp);
            }
        }
        public IeEUTRA_TargetFreqInfoList() { }
    }
#pragma warning restore
}
