/*
 * Immutable audio result of a VQmon calculation, tagged with the Vqmon algorithm and the Audio
 * type. The full constructor stores the MOS values, bandwidth, packet counts and loss rate as
 * given, and maps the stream's audio codec onto AudioCodecType by name. The two-argument
 * constructor forwards MOS and loss rate and zeroes everything else, including the codec. Every
 * setter is private, so a raised result never changes.
 */
using System;
using NORRIRA.Business;
using NORRIRA.VqmonWrapper.Mixed;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    /// <summary>
    /// Represents the results of VQmon calculations. Extended the EventArgs
    /// class in order to use within the Event Handlers.
    /// </summary>
    internal class VqmonAudioResultEventArgs : VqmonResultArgsBase
    {
        private double mos;
        private double instantaneousMos;
        private double averageReceivedBandwidth;
        /// <summary>
        /// Packet counts are held as doubles, just as the constructor receives them.
        /// </summary>
        private double lostPacketCount;
        private double receivedPacketCount;
        private double averageEffectivePacketLossRate;
        /// <summary>
        /// Codec after conversion from StreamAudioCodec to AudioCodecType.
        /// </summary>
        private AudioCodecType audioCodec;

        /// <summary>
        /// Used when Audio calculation failed due to unsupported audio codec.
        /// </summary>
        /// <param name="mos"></param>
        /// <param name="averageEffectivePacketLossRate"></param>
        public VqmonAudioResultEventArgs( double mos, double averageEffectivePacketLossRate )
            : this( mos, 0, 0, 0, 0, averageEffectivePacketLossRate, 0 )
        {
        }

        /// <summary>
        /// The doubles are stored without range checks; the codec is the only argument that is
        /// converted.
        /// </summary>
        public VqmonAudioResultEventArgs( double mos, double isntantaneousMos, double averageReceivedBandwidth,
                                          double lostPacketCount, double receivedPacketCount, double averageEffectivePacketLossRate,
                                          StreamAudioCodec streamCodec )
            : base()
        {
            // These fixed tags let handlers holding only the base type recognize an audio result.
            Algorithm = StreamingQualityMeasurementAlgorithm.Vqmon;
            Type = VqmonResultType.Audio;
            Mos = mos;
            InstantaneousMos = isntantaneousMos;
            AverageReceivedBandwidth = averageReceivedBandwidth;
            LostPacketCount = lostPacketCount;
            ReceivedPacketCount = receivedPacketCount;
            AverageEffectivePacketLossRate = averageEffectivePacketLossRate;
            // Conversion goes by name: the StreamAudioCodec name from ToString() is parsed as an
            // AudioCodecType member, so both enums must share member names, and an unknown name
            // makes Enum.Parse throw ArgumentException. From the two-argument constructor the
            // codec is 0: if StreamAudioCodec has a member with value 0, its name is parsed;
            // otherwise ToString gives "0", which Parse accepts as (AudioCodecType)0.
            StreamCodec = ( AudioCodecType )Enum.Parse( typeof( AudioCodecType ), streamCodec.ToString() );
        }

        /// <summary>
        /// Like every property here, it is read publicly and assigned only by the constructor.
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

        public double InstantaneousMos
        {
            get
            {
                return instantaneousMos;
            }
            private set
            {
                instantaneousMos = value;
            }
        }

        public double AverageReceivedBandwidth
        {
            get
            {
                return averageReceivedBandwidth;
            }
            private set
            {
                averageReceivedBandwidth = value;
            }
        }

        public double LostPacketCount
        {
            get
            {
                return lostPacketCount;
            }
            private set
            {
                lostPacketCount = value;
            }
        }

        public double ReceivedPacketCount
        {
            get
            {
                return receivedPacketCount;
            }
            private set
            {
                receivedPacketCount = value;
            }
        }

        /// <summary>
        /// Returns the codec already converted by the constructor; after the two-argument
        /// constructor it derives from codec value 0.
        /// </summary>
        public AudioCodecType StreamCodec
        {
            get
            {
                return ( AudioCodecType )audioCodec;
            }
            private set
            {
                audioCodec = value;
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
