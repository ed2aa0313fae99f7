using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCCO_IuModeNeighborCellParameters
    {
        /// <summary>
        /// Gets the CCO_IuModeCellSelectionParameters value.
        /// </summary>
        public IeCCO_IuModeCellSelectionParameters Optionalparams_kwd { get; internal set; }

        /// <summary>
        /// Gets the NR_OF_FREQUENCIES value.
        /// </summary>
        public byte NR_OF_FREQUENCIES { get; internal set; }

        private ReadOnlyCollection<IeCCO_IuModeCellSelectionParameters> m_iuModeCellSelectionParams;
        /// <summary>
        /// Gets the IuModeCellSelectionParams value.
        /// </summary>
        public ReadOnlyCollection<IeCCO_IuModeCellSelectionParameters> IuModeCellSelectionParams
        {
            get
            {
                if (m_iuModeCellSelectionParams == null)
                    m_iuModeCellSelectionParams = new ReadOnlyCollection<IeCCO_IuModeCellSelectionParameters>(new List<IeCCO_IuModeCellSelectionParameters>());
                return m_iuModeCellSelectionParams;
            }
            internal set
            {
                m_iuModeCellSelectionParams = value;
            }
        }

        /// <summary>
        /// Decode the IeCCO_IuModeNeighborCellParameters instance.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
            {
                IeCCO_IuModeCellSelectionParameters tmpOptionalparams_kwd = new IeCCO_IuModeCellSelectionParameters();
                tmpOptionalparams_kwd.Decode(frame, cursor, context);
                this.Optionalparams_kwd = tmpOptionalparams_kwd;
            }
            this.NR_OF_FREQUENCIES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            int tmpIuModeCellSelectionParamsSize = (this.NR_OF_FREQUENCIES > 32u) ? 32 : this.NR_OF_FREQUENCIES;
            List<IeCCO_IuModeCellSelectionParameters> tmpIuModeCellSelectionParams = new List<IeCCO_IuModeCellSelectionParameters>(tmpIuModeCellSelectionParamsSize);
            for (int i = 0; i < 32 && (i < this.NR_OF_FREQUENCIES); ++i)
            {
                IeCCO_IuModeCellSelectionParameters elem = new IeCCO_IuModeCellSelectionParameters();
                elem.Decode(frame, cursor, context);
                tmpIuModeCellSelectionParams.Add(elem);
            }
            this.IuModeCellSelectionParams = new ReadOnlyCollection<IeCCO_IuModeCellSelectionParameters>(tmpIuModeCellSelectionParams);
        }
    }
}
