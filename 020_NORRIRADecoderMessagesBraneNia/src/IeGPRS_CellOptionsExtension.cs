using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGPRS_CellOptionsExtension
    {
        #region IE: GPRS_CellOptionsExtension Definition

        byte m_length;
        byte m_bepPeriod;
        byte m_pfcFeatureMode;
        byte m_bssPagingCoordination;
        byte m_nwExtUtbf;
        byte m_multipleTbfCapability;
        byte m_extUtbfNodata;
        public byte length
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
        public byte BEP_PERIOD
        {
            get
            {
                return m_bepPeriod;
            }
            internal set
            {
                m_bepPeriod = value;
            }
        }
        public byte PFC_FEATURE_MODE
        {
            get
            {
                return m_pfcFeatureMode;
            }
            internal set
            {
                m_pfcFeatureMode = value;
            }
        }
        public byte BSS_PAGING_COORDINATION
        {
            get
            {
                return m_bssPagingCoordination;
            }
            internal set
            {
                m_bssPagingCoordination = value;
            }
        }
        public byte NW_EXT_UTBF
        {
            get
            {
                return m_nwExtUtbf;
            }
            internal set
            {
                m_nwExtUtbf = value;
            }
        }
        public byte MULTIPLE_TBF_CAPABILITY
        {
            get
            {
                return m_multipleTbfCapability;
            }
            internal set
            {
                m_multipleTbfCapability = value;
            }
        }
        public byte EXT_UTBF_NODATA
        {
            get
            {
                return m_extUtbfNodata;
            }
            internal set
            {
                m_extUtbfNodata = value;
            }
        }
        #endregion 
        #region Codec: GPRS_CellOptionsExtension

        public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.length < 6 || this.length > 6)
            {
                context.AddRangeFaultWarning("maxValue '6' exceeded.", this.length, "read bits", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            BEP_PERIOD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PFC_FEATURE_MODE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            BSS_PAGING_COORDINATION = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NW_EXT_UTBF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MULTIPLE_TBF_CAPABILITY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EXT_UTBF_NODATA = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            return;
        }
        #endregion 
    }
}
