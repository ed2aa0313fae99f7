/*
 * Voice result of a VQmon calculation that carries only a MOS and an average effective packet loss
 * rate, tagged with the Vqmon algorithm and the Voice type; both values are fixed at construction.
 */
using System;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    public class VqmonVoiceResultEventArgs : VqmonResultArgsBase
    {
        /// <summary>
        /// Unlike the audio and video results, there are no codec, bandwidth or instantaneous
        /// fields.
        /// </summary>
        private double mos;
        private double averageEffectivePacketLossRate;

        /// <summary>
        /// Used when AMRWB voice calculations failed.
        /// </summary>
        /// <param name="mos"></param>
        /// <param name="averageEffectivePacketLossRate"></param>
        public VqmonVoiceResultEventArgs( double mos, double averageEffectivePacketLossRate )
        {
            // The parameterless base constructor runs implicitly here; the tags then mark the
            // object as a voice result for code holding the base type.
            Algorithm = StreamingQualityMeasurementAlgorithm.Vqmon;
            Type = VqmonResultType.Voice;
            Mos = mos;
            AverageEffectivePacketLossRate = averageEffectivePacketLossRate;
        }

        /// <summary>
        /// The private setter means only the constructor assigns this value.
        /// </summary>
        public double Mos
        {
            get
            {
                return mos;
            }
            private set
            {
                mos = value;
            }
        }

        public double AverageEffectivePacketLossRate
        {
            get
            {
                return averageEffectivePacketLossRate;
            }
            private set
            {
                averageEffectivePacketLossRate = value;
            }
        }
    }
}
