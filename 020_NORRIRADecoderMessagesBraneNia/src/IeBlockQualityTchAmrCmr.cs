using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBlockQualityTchAmrCmr
    {
        private byte m_length;
        private ReadOnlyCollection<TvpAmrCodecMode> m_codecModeArray;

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
        public ReadOnlyCollection<TvpAmrCodecMode> codecModeArray
        {
            get
            {
                if (m_codecModeArray == null)
                {
                    m_codecModeArray = new ReadOnlyCollection<TvpAmrCodecMode>(new List<TvpAmrCodecMode>());
                }
                return m_codecModeArray;
            }
            internal set
            {
                m_codecModeArray = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Allocate initial list
            List<TvpAmrCodecMode> pCodecModeArray_ = new List<TvpAmrCodecMode>(24);
            for (int i2 = 0; i2 < 24; ++i2)
            {
                TvpAmrCodecMode pCodecModeArray = (TvpAmrCodecMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                pCodecModeArray_.Add(pCodecModeArray);
            }
            this.codecModeArray = new ReadOnlyCollection<TvpAmrCodecMode>(pCodecModeArray_);
        }
    }
}
