// Written: the periodic GSM RSSI report of IeWcdmaCompModeGsmMeasurmentEntity (log info id 3); it stood nowhere.
// Fields as 082's formatter lists them and 352's intersystem GSM neighbour composer reads them; each carrier is the
// part's IeGsmCarrier (ARFCN, RSSI in dBm x 16, measurement state). Guess: the three counts are one byte each, as the
// neighbouring GSM elements read theirs, and a report holds at most 32 carriers.
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGsmPeriodicRssiMeasRpt
    {
        private ReadOnlyCollection<IeGsmCarrier> m_gsmCarrier_array;

        public byte NumGsmCarriers { get; internal set; }

        public byte NumRssiSampels { get; internal set; }

        public byte NumFrames { get; internal set; }

        public ReadOnlyCollection<IeGsmCarrier> GsmCarrier_array
        {
            get
            {
                if (m_gsmCarrier_array == null)
                {
                    m_gsmCarrier_array = new ReadOnlyCollection<IeGsmCarrier>(new List<IeGsmCarrier>());
                }
                return m_gsmCarrier_array;
            }
            internal set
            {
                m_gsmCarrier_array = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NumGsmCarriers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumGsmCarriers > 32)
            {
                context.AddRangeFaultWarning("NumGsmCarriers", NumGsmCarriers, "0 .. 32", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            NumRssiSampels = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumFrames = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int count = Math.Min((int)NumGsmCarriers, 32);
            List<IeGsmCarrier> carriers = new List<IeGsmCarrier>(count);
            for (int i = 0; i < count && cursor.BitsLeft >= 40; i++)
            {
                IeGsmCarrier carrier = new IeGsmCarrier();
                carrier.Decode(frame, cursor, context);
                carriers.Add(carrier);
            }
            GsmCarrier_array = new ReadOnlyCollection<IeGsmCarrier>(carriers);
        }
    }
}
