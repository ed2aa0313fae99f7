using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMBMS_TranspChInfoForEachTrCh_r6
    {
        public byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IeMBMS_TranspChInfoForTrCh_r6> m__sequence_1;
        public ReadOnlyCollection<IeMBMS_TranspChInfoForTrCh_r6> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeMBMS_TranspChInfoForTrCh_r6>(new List<IeMBMS_TranspChInfoForTrCh_r6>());
                }
                return this.m__sequence_1;
            }
            internal set { this.m__sequence_1 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			_sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5)+1);
			int norrira_capacity_I0 = (int)_sequence_1_size > 32 ? (int)32: _sequence_1_size;
			List<IeMBMS_TranspChInfoForTrCh_r6> I0 = new List<IeMBMS_TranspChInfoForTrCh_r6>(norrira_capacity_I0);
			for (int I1 = 0; I1 < 32 && I1 < _sequence_1_size; I1++)
			{
			IeMBMS_TranspChInfoForTrCh_r6 I2 = new IeMBMS_TranspChInfoForTrCh_r6();
		    I2.Decode(frame, cursor, context);
			I0.Add(I2);
			}
			_sequence_1 = new ReadOnlyCollection<IeMBMS_TranspChInfoForTrCh_r6>(I0);
        }
	}
}
