using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// IeThreeGMeasurementParameters
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeThreeGMeasurementParameters
    {
        private byte m_Qsearch_I;
        /// <summary>
        /// Under development
        /// </summary>
        public byte Qsearch_I
        {
            get { return m_Qsearch_I; }
            internal set { m_Qsearch_I = value; }
        }

        private byte m_Qsearch_C;
        /// <summary>
        /// 3G RAT measurements enabling/disabling
        /// </summary>
        public byte Qsearch_C
        {
            get { return m_Qsearch_C; }
            internal set { m_Qsearch_C = value; }
        }

        private byte m_InitialQsearch_C;
        /// <summary>
        /// 3G RAT measurements enabling/disabling
        /// </summary>
        public byte InitialQsearch_C
        {
            get { return m_InitialQsearch_C; }
            internal set { m_InitialQsearch_C = value; }
        }

        private byte m_SearchPrio3G;
        /// <summary>
        /// Under development
        /// </summary>
        public byte SearchPrio3G
        {
            get { return m_SearchPrio3G; }
            internal set { m_SearchPrio3G = value; }
        }

        private byte m_QoffsetFDD;
        /// <summary>
        /// Under development
        /// </summary>
        public byte QoffsetFDD
        {
            get { return m_QoffsetFDD; }
            internal set { m_QoffsetFDD = value; }
        }

        private byte m_QminFDD;
        /// <summary>
        /// Under development
        /// </summary>
        public byte QminFDD
        {
            get { return m_QminFDD; }
            internal set { m_QminFDD = value; }
        }

        private byte m_RepQuantFDD;
        /// <summary>
        /// Under development
        /// </summary>
        public byte RepQuantFDD
        {
            get { return m_RepQuantFDD; }
            internal set { m_RepQuantFDD = value; }
        }

        private byte m_MultiratReportingFDD;
        /// <summary>
        /// Under development
        /// </summary>
        public byte MultiratReportingFDD
        {
            get { return m_MultiratReportingFDD; }
            internal set { m_MultiratReportingFDD = value; }
        }

        private byte m_OffsetFDD;
        /// <summary>
        /// Under development
        /// </summary>
        public byte OffsetFDD
        {
            get { return m_OffsetFDD; }
            internal set { m_OffsetFDD = value; }
        }

        private byte m_ThresholdFDD;
        /// <summary>
        /// Under development
        /// </summary>
        public byte ThresholdFDD
        {
            get { return m_ThresholdFDD; }
            internal set { m_ThresholdFDD = value; }
        }

        /// <summary>
        /// Decodes IeThreeGMeasurementParameters
        /// </summary>
        /// <param name="frame">The frame being decoded.</param>
        /// <param name="cursor">The cursor pointing to the current decoding position.</param>
        /// <param name="context">A DecoderContext for passing contextual information.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Qsearch_I = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Qsearch_C = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            InitialQsearch_C = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SearchPrio3G = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            QoffsetFDD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            QminFDD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RepQuantFDD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MultiratReportingFDD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            OffsetFDD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ThresholdFDD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

    }
}
