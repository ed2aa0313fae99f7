using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_TranspChInfoForEachCCTrCh_r6
    {
        private ReadOnlyCollection<IeMBMS_TranspChInfoForCCTrCh_r6> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeMBMS_TranspChInfoForCCTrCh_r6> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                    this.m__sequence_1 = new ReadOnlyCollection<IeMBMS_TranspChInfoForCCTrCh_r6>(new IeMBMS_TranspChInfoForCCTrCh_r6[0]);
                return this.m__sequence_1;
            }
            internal set { this.m__sequence_1 = value; }
        }
    
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this._sequence_1_size = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + (byte)1);
            List<IeMBMS_TranspChInfoForCCTrCh_r6> _sequence_1_list = new List<IeMBMS_TranspChInfoForCCTrCh_r6>(this._sequence_1_size > 32 ? 32 : _sequence_1_size);
            for (int _sequence_1_iter = 0; _sequence_1_iter < 32 && _sequence_1_iter < this._sequence_1_size; _sequence_1_iter++)
            {
                IeMBMS_TranspChInfoForCCTrCh_r6 _sequence_1=new IeMBMS_TranspChInfoForCCTrCh_r6();
                _sequence_1.Decode(frame, cursor, context);
                _sequence_1_list.Add(_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeMBMS_TranspChInfoForCCTrCh_r6>(_sequence_1_list);
        }
    }
}
