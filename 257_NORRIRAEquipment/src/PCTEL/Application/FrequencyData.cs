/*
 * Abstract contract for a frequency and its measurement bandwidth type, read and written through
 * properties.
 */
using System;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
    [Serializable]
    public abstract class FrequencyData
    {
        public abstract int Frequency { get; set; }
        public abstract MeasurementBandwidthType MeasurementBWType { get; set; }
    }
}
