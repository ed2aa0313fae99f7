using System;
using System.CodeDom.Compiler;
using System.Security.Permissions;
using NORRIRA.DataModel;
using System.Text;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioResourceConfigCommon
    {
        
        private byte m_length = 0;
        
        private byte m_pucchDeltaShift = 0;
        
        private byte m_pucchNCqiRb = 0;
        
        private byte m_nAnCs = 0;
        
        private ushort m_n1PucchAn = 0;
        
        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }
        
        public byte PUCCHDeltaShift
        {
            get
            {
                return m_pucchDeltaShift;
            }
            internal set
            {
                m_pucchDeltaShift = value;
            }
        }
        
        public byte PUCCH_N_CQI_RB
        {
            get
            {
                return m_pucchNCqiRb;
            }
            internal set
            {
                m_pucchNCqiRb = value;
            }
        }
        
        public byte N_AN_CS
        {
            get
            {
                return m_nAnCs;
            }
            internal set
            {
                m_nAnCs = value;
            }
        }
        
        public ushort N1_PUCCH_AN
        {
            get
            {
                return m_n1PucchAn;
            }
            internal set
            {
                m_n1PucchAn = value;
            }
        }
        
        /// <summary>
        /// Decodes data from a bit array and fills the class attributes with extracted information.
        /// </summary>
        /// <param name="frame">DataFrame. The data</param>
        /// <param name="cursor">Cursor. The cursor to set the initial bit position, and will be set to the last bit position after parsing.</param>
        /// <param name="context">DecoderContext. The decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PUCCHDeltaShift = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PUCCH_N_CQI_RB = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            N_AN_CS = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            N1_PUCCH_AN = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
