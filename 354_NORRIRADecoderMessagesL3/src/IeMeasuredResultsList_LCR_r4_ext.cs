using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IeMeasuredResultsList-LCR-r4-ext
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMeasuredResultsList_LCR_r4_ext
    {
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        ReadOnlyCollection<IeMeasuredResults_LCR_r4> m__sequence_1 = null;
        public ReadOnlyCollection<IeMeasuredResults_LCR_r4> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeMeasuredResults_LCR_r4>(new List<IeMeasuredResults_LCR_r4>());
                }

                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            List<IeMeasuredResults_LCR_r4> varsequenceoftemp_1 = new List<IeMeasuredResults_LCR_r4>((_sequence_1_size > 4) ? 4 : _sequence_1_size);
            for (int i = 0; (i != 4) && i < (_sequence_1_size); i++)
            {
                IeMeasuredResults_LCR_r4 vardec = new IeMeasuredResults_LCR_r4();
                vardec.Decode(frame, cursor, context);
                varsequenceoftemp_1.Add(vardec);
            }
            this._sequence_1 = new ReadOnlyCollection<IeMeasuredResults_LCR_r4>(varsequenceoftemp_1);
        }
    }
    #endregion IeMeasuredResultsList-LCR-r4-ext
}
