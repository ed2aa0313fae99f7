using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using Framework = NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTDD_MBSFNInformation
    {
        public byte _sequence_1_size
        {
            get;
            internal set;
        }

        private ReadOnlyCollection<IeTDD_MBSFNTSlotInfo> m__sequence_1;

        public ReadOnlyCollection<IeTDD_MBSFNTSlotInfo> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeTDD_MBSFNTSlotInfo>(new List<IeTDD_MBSFNTSlotInfo>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        /// <summary>
        /// Decode method implementation for CTDD_MBSFNInformation
        /// </summary>
        /// <param name="frame">Contains the encoded buffer of the IE</param>
        /// <param name="cursor">Maintains the state of decoding process</param>
        /// <param name="context">Contains the information w.r.t IE tables, clause list and transaction details</param>
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);

            int _arraysize_sequence_1;
            if (_sequence_1_size > 14 /* maxTS */)
            {
                _arraysize_sequence_1 = 14; /* maxTS */
            }
            else
            {
                _arraysize_sequence_1 = _sequence_1_size;
            }
            List<IeTDD_MBSFNTSlotInfo> __sequence_1 = new List<IeTDD_MBSFNTSlotInfo>(_arraysize_sequence_1);
            for (int _idx_sequence_1 = 0; _idx_sequence_1 < 14 /* maxTS */ && _idx_sequence_1 < _sequence_1_size; _idx_sequence_1++)
            {
                IeTDD_MBSFNTSlotInfo _sequence_1Var = new IeTDD_MBSFNTSlotInfo();
                _sequence_1Var.Decode(frame, cursor, context);
                __sequence_1.Add(_sequence_1Var);
            }
            _sequence_1 = new ReadOnlyCollection<IeTDD_MBSFNTSlotInfo>(__sequence_1);
        }
    }
}
