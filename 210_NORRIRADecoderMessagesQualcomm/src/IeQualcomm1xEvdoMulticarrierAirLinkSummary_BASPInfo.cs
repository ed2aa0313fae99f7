using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Indication Element description :
    /// 
    /// This element provides the BASP info (non-BASP, unconditional BASP or conditional BASP). MC
    /// 
    /// Information taken from : SDR - SAMCV-SAMCV - Revision A.0 (NDA)
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPInfo
    {
        private byte m_lastBaspChangedSlot;
        private byte m_baspPred;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.LastBASPChangedSlot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.BASPPred = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
        /// <summary>
        /// 4-bit slot number.
        /// </summary>
        public byte LastBASPChangedSlot
        {
            get { return this.m_lastBaspChangedSlot; }
            internal set { this.m_lastBaspChangedSlot = value; }
        }
        /// <summary>
        /// 0: non-BASP, 1: unconditional BASP, 2: conditional BASP.
        /// </summary>
        public byte BASPPred
        {
            get { return this.m_baspPred; }
            internal set { this.m_baspPred = value; }
        }

        /// <summary>
        /// Empty constructor for class IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPInfo
        /// </summary>
        public IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPInfo()
        {
        }
    }
}
