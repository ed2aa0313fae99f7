using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_Hsdpa_HS_DecodeStatusV5Contents
    {
        private ReadOnlyCollection<IeQ_HS_DecodeStatusV5Sample> m_samples;
        public byte NumSamples { get; internal set; }
        public UInt16 StartingGlobalSubFrameNumber { get; internal set; }
        public byte UeCategory { get; internal set; }
        public byte MacRenbebexEnabled { get; internal set; }
        public ReadOnlyCollection<IeQ_HS_DecodeStatusV5Sample> Samples
        {
            get
            {
                if (m_samples == null)
                {
                    m_samples = new ReadOnlyCollection<IeQ_HS_DecodeStatusV5Sample>(new List<IeQ_HS_DecodeStatusV5Sample>());
                }
                return m_samples;
            }
            internal set
            {
                m_samples = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.NumSamples = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            UInt32 hdr = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

            byte[] hdrTmp = new byte[2];
            hdrTmp[0] = ((byte)((hdr >> 8) & 0xFF));
            hdrTmp[1] = ((byte)(hdr & 0xFF));
            Cursor tempCursor = new ReverseCursor(16, true);

            this.StartingGlobalSubFrameNumber = (UInt16)(DataBitConverter.ToUInt32BigEndian(hdrTmp, tempCursor, 11));
            this.UeCategory = (byte)(DataBitConverter.ToUInt32BigEndian(hdrTmp, tempCursor, 2));
            tempCursor.Move(2);
            this.MacRenbebexEnabled = (byte)(DataBitConverter.ToUInt32BigEndian(hdrTmp, tempCursor, 1));

            List<IeQ_HS_DecodeStatusV5Sample> samplesLocal = new List<IeQ_HS_DecodeStatusV5Sample>(NumSamples > 256 ? 256 : NumSamples);
            for (int i = 0; i < 256 && i < NumSamples; i++)
            {
                IeQ_HS_DecodeStatusV5Sample samplesTmp = new IeQ_HS_DecodeStatusV5Sample();
                samplesTmp.Decode(frame, cursor, context);
                samplesLocal.Add(samplesTmp);
            }
            this.Samples = new ReadOnlyCollection<IeQ_HS_DecodeStatusV5Sample>(samplesLocal);

        }
    }
}
