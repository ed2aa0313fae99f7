using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// IeSib3_4MeasurmentParams
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSib3_4MeasurmentParams
    {
        private byte m_length;
        private UInt16 m_uarfcn;
        private UInt16 m_sc;
        private byte m_sIntrasearch;
        private byte m_sIntersearch;
        private sbyte m_sSearchHcs;
        private sbyte m_sSearchRatGsm;
        private sbyte m_sHcsRatGsm;
        private sbyte m_sLimitSearchRatGsm;
        /// <summary>
        /// Length
        /// </summary>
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

        /// <summary>
        /// UARFCN
        /// </summary>
        public UInt16 UARFCN
        {
            get
            {
                return m_uarfcn;
            }
            internal set
            {
                m_uarfcn = value;
            }
        }

        /// <summary>
        /// SC
        /// </summary>
        public UInt16 SC
        {
            get
            {
                return m_sc;
            }
            internal set
            {
                m_sc = value;
            }
        }

        /// <summary>
        /// S-Intrasearch coded as unsigned integer (0..10) but mapped to logical values of 0 to 20 in dB step 2.
        /// </summary>
        public byte S_Intrasearch
        {
            get
            {
                return m_sIntrasearch;
            }
            internal set
            {
                m_sIntrasearch = value;
            }
        }

        /// <summary>
        /// S-Intersearch coded as unsigned integer (0..10) but mapped to logical values of 0 to 20 in dB step 2.
        /// </summary>
        public byte S_Intersearch
        {
            get
            {
                return m_sIntersearch;
            }
            internal set
            {
                m_sIntersearch = value;
            }
        }

        /// <summary>
        /// S-SearchHCS coded as unsigned integer (0..49) but mapped to logical values of 0 to 98 with an offset of -12 and in step of 2.
        /// </summary>
        public sbyte S_SearchHCS
        {
            get
            {
                return m_sSearchHcs;
            }
            internal set
            {
                m_sSearchHcs = value;
            }
        }

        /// <summary>
        /// S-SearchRAT_GSM coded as unsigned integer (0..9) but mapped to logical values of 0 to 18 in dB step 2.
        /// </summary>
        public sbyte S_SearchRAT_GSM
        {
            get
            {
                return m_sSearchRatGsm;
            }
            internal set
            {
                m_sSearchRatGsm = value;
            }
        }

        /// <summary>
        /// S-HCS_RAT_GSM coded as unsigned integer (0..49) but mapped to logical values of -12 to 86 with an offset of -12 and in step of 2 dBs.
        /// </summary>
        public sbyte S_HCS_RAT_GSM
        {
            get
            {
                return m_sHcsRatGsm;
            }
            internal set
            {
                m_sHcsRatGsm = value;
            }
        }

        /// <summary>
        /// S-LimitSearchRAT_GSM coded as unsigned integer (0..10) but mapped to logical values of 0 to 20 in dB step 2.
        /// </summary>
        public sbyte S_LimitSearchRAT_GSM
        {
            get
            {
                return m_sLimitSearchRatGsm;
            }
            internal set
            {
                m_sLimitSearchRatGsm = value;
            }
        }

        /// <summary>
        /// Decoding method to extract all IEs
        /// </summary>
        /// <param name="frame">Data frame holds RRCConnectionSetup frame</param>
        /// <param name="cursor">cursor</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.UARFCN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (this.UARFCN > 10838)
            {
                context.AddRangeFaultWarning("UTRAN Absolute Radio Frequency Channel Number(UARFCN)", this.UARFCN, "values outside the range 0..10838 are reserved for future use", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.SC = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (this.SC > 511)
            {
                context.AddRangeFaultWarning("Scrambling Code(SC)", this.SC, "values outside the range 0..511 are reserved for future use", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.S_Intrasearch = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.S_Intersearch = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.S_SearchHCS = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            if (!((this.S_SearchHCS >= 0) && (this.S_SearchHCS <= 91)))
            {
                context.AddRangeFaultWarning("Offset", this.S_SearchHCS, "values outside the range -12..79 are reserved for future use", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.S_SearchRAT_GSM = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            if (!((this.S_SearchRAT_GSM >= 0) && (this.S_SearchRAT_GSM <= 20)))
            {
                context.AddRangeFaultWarning("Offset", this.S_SearchRAT_GSM, "values outside the range 0..20 are reserved for future use", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.S_HCS_RAT_GSM = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            this.S_LimitSearchRAT_GSM = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            if (!((this.S_LimitSearchRAT_GSM >= 0) && (this.S_LimitSearchRAT_GSM <= 20)))
            {
                context.AddRangeFaultWarning("Offset", this.S_LimitSearchRAT_GSM, "values outside the range 0..20 are reserved for future use", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
    }
}
