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
    public class IeEUTRA_MeasurementForCELLFACH
    {
        public byte _sequence_1_size
        {
            get;
            internal set;
        }

        private ReadOnlyCollection<IeEARFCNRange> m__sequence_1;

        public ReadOnlyCollection<IeEARFCNRange> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeEARFCNRange>(new List<IeEARFCNRange>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        byte m_reportCriteria;

        public byte reportCriteria
        {
            get
            {
                return m_reportCriteria;
            }
            internal set
            {
                m_reportCriteria = value;
            }
        }

        byte m_measurementQuantity;

        public byte measurementQuantity
        {
            get
            {
                return m_measurementQuantity;
            }
            internal set
            {
                m_measurementQuantity = value;
            }
        }

        byte m_reportingThreshold;

        public byte reportingThreshold
        {
            get
            {
                return m_reportingThreshold;
            }
            internal set
            {
                m_reportingThreshold = value;
            }
        }

        /// <summary>
        /// Decode method implementation for CEUTRA_MeasurementForCELLFACH_TDD_r9
        /// </summary>
        /// <param name="frame">Contains the encoded buffer of the IE</param>
        /// <param name="cursor">Maintains the state of decoding process</param>
        /// <param name="context">Contains the information w.r.t IE tables, clause list and transaction details</param>
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);

            int _arraysize_sequence_1;
            if (_sequence_1_size > 4 /* maxCellMeas */)
            {
                _arraysize_sequence_1 = 4; /* maxCellMeas */
            }
            else
            {
                _arraysize_sequence_1 = _sequence_1_size;
            }
            List<IeEARFCNRange> __sequence_1 = new List<IeEARFCNRange>(_arraysize_sequence_1);
            for (int _idx_sequence_1 = 0; _idx_sequence_1 < 4 /* maxCellMeas */ && _idx_sequence_1 < _sequence_1_size; _idx_sequence_1++)
            {
                IeEARFCNRange _sequence_1Var = new IeEARFCNRange();
                _sequence_1Var.Decode(frame, cursor, context);
                __sequence_1.Add(_sequence_1Var);
            }
            _sequence_1 = new ReadOnlyCollection<IeEARFCNRange>(__sequence_1);
            reportCriteria = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            measurementQuantity = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            reportingThreshold = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

        }
    }
}
