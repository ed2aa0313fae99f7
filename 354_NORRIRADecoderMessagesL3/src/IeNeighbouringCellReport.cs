/*
 * Decodes a neighbouring-cell report from a 6-bit, a 1-bit and a 3-bit header field, followed by
 * as many measurement elements as the 3-bit count gives, with a limit of eight. Each
 * CellMeasurementsElement reads its own fixed fields plus optional parts chosen by one-bit flags.
 * Its TagMBMS holds a single 2-bit value. Every read goes through the same cursor, so the header
 * must be decoded before the elements, and the elements must be decoded in list order.
 */
using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighbouringCellReport
    {
        public byte RXLEV_SERVING_CELL { get;  internal set; }
        public byte RESEL_CRITERIA_FULFILLED { get;  internal set; }
        public byte NUMBER_OF_NEIGHBOURING_CELL_MEASUREMENTS { get;  internal set; }
        private ReadOnlyCollection<CellMeasurementsElement> m_cellMeasurements;
        /// <summary>
        /// Created empty when unset, so the property is never null. A count of zero also yields an
        /// empty list.
        /// </summary>
        public ReadOnlyCollection<CellMeasurementsElement> CellMeasurements 
        { 
            get 
            {
                if (m_cellMeasurements == null)
                {
                    m_cellMeasurements = new ReadOnlyCollection<CellMeasurementsElement>(new List<CellMeasurementsElement>());
                }
                return m_cellMeasurements;
            }
            internal set
            {
                m_cellMeasurements = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RXLEV_SERVING_CELL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            RESEL_CRITERIA_FULFILLED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // The 3-bit read gives a value from 0 to 7, which both sizes the list and bounds the
            // loop below.
            NUMBER_OF_NEIGHBOURING_CELL_MEASUREMENTS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            int capacity;
            // Capacity is the count limited to eight, matching the loop bound. Example: a count of
            // 5 gives capacity 5 and five decoded elements.
            if (0 + NUMBER_OF_NEIGHBOURING_CELL_MEASUREMENTS > 8) capacity = 8;
            else capacity = NUMBER_OF_NEIGHBOURING_CELL_MEASUREMENTS;
            List<IeNeighbouringCellReport.CellMeasurementsElement> _CellMeasurements = new List<CellMeasurementsElement>(capacity);
            for (int i = 0; i < 8 && i < NUMBER_OF_NEIGHBOURING_CELL_MEASUREMENTS; i++)
            {
                IeNeighbouringCellReport.CellMeasurementsElement member = new CellMeasurementsElement();
                member.Decode(frame, cursor, context);
                _CellMeasurements.Add(member);
            }
            CellMeasurements = new ReadOnlyCollection<IeNeighbouringCellReport.CellMeasurementsElement>(_CellMeasurements);
       }

        /// <summary>
        /// The outer Decode creates one instance per loop pass and calls its Decode with the same
        /// cursor.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class CellMeasurementsElement
        {
            public byte NCELL_LIST_INDEX_N { get;  internal set; }
            public IeBsic_6bit OptionalBSIC_N { get;  internal set; }
            public byte RXLEV_N { get;  internal set; }
            public byte RESEL_PARAMS_ACQUIRED { get;  internal set; }
            public TagMBMS OptionalMBMS { get;  internal set; }
            public IeDummyIE OptionalnoPtmParams { get;  internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Each element starts with a 7-bit index. An optional BSIC follows only when the
                // next bit is 1.
                NCELL_LIST_INDEX_N = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                // A 0 flag leaves OptionalBSIC_N null, and decoding moves straight to the 6-bit
                // field.
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    IeBsic_6bit _OptionalBSIC_N =new IeBsic_6bit();
                    _OptionalBSIC_N.Decode(frame, cursor, context);
                    OptionalBSIC_N = _OptionalBSIC_N;
                }
                RXLEV_N = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                RESEL_PARAMS_ACQUIRED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                // This bit picks one of two branches: 1 decodes TagMBMS (2 bits), and 0 decodes an
                // IeDummyIE. Exactly one of OptionalMBMS and OptionalnoPtmParams is set for each
                // element.
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagMBMS _OptionalMBMS = new TagMBMS();
                    _OptionalMBMS.Decode(frame, cursor, context);
                    OptionalMBMS = _OptionalMBMS;
                }
                else
                {
                    IeDummyIE _OptionalnoPtmParams =new IeDummyIE();
                    _OptionalnoPtmParams.Decode(frame, cursor, context);
                    OptionalnoPtmParams = _OptionalnoPtmParams;
                }
           }

            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagMBMS
            {
                public byte MBMS_PTM_CHANGE_MARK { get;  internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    MBMS_PTM_CHANGE_MARK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                }
            }
        }
    }
}
