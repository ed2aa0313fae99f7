/*
 * Immutable video result of a VQmon calculation, tagged with the Vqmon algorithm and the Video
 * type so handlers working with the shared base type can tell it apart. The constructor copies
 * absolute and relative MOS with their instantaneous forms, the combined audio-video MOS,
 * bandwidth and loss rate. It also maps the stream's video codec onto VideoCodecType by name.
 * Every setter is private, so values never change after construction.
 */
using System;
using NORRIRA.Business;
using NORRIRA.VqmonWrapper.Mixed;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    internal class VqmonVideoResultEventArgs : VqmonResultArgsBase
    {
        /// <summary>
        /// Absolute and relative MOS, each paired with an instantaneous counterpart below, stored
        /// exactly as passed in.
        /// </summary>
        private double absoluteMos;
        private double relativeMos;
        private double instantaneousAbsoluteMos;
        private double instantaneousRelativeMos;
        /// <summary>
        /// Combined audio-video scores, kept separate from the video-only scores.
        /// </summary>
        private double audioVideoMos;
        private double instantaneousAudioVideoMos;
        /// <summary>
        /// Held as VideoCodecType rather than as the StreamVideoCodec the constructor receives.
        /// </summary>
        private VideoCodecType videoCodec;
        private double averageReceivedBandwidth;
        private double averageEffectivePacketLossRate;

        /// <summary>
        /// Eight of the nine parameters are double and are stored unchanged, with no checks for
        /// range, NaN or sign; because they share a type, two swapped arguments still compile.
        /// </summary>
        public VqmonVideoResultEventArgs( double abosoluteMos,
                                            double relativeMos,
                                            double instantaneousAbsoluteMos,
                                            double instantaneousRelativeMos,
                                            double audioVideoMos,
                                            double instantaneousAudioVideoMos,
                                            double averageReceivedBandwidth,
                                            double averageEffectivePacketLossRate,
                                            StreamVideoCodec streamCodec )
            : base()
        {
            // These fixed tags identify a Vqmon video result to code that holds only the base
            // type.
            Algorithm = StreamingQualityMeasurementAlgorithm.Vqmon;
            Type = VqmonResultType.Video;
            AbsoluteMos = abosoluteMos;
            RelativeMos = relativeMos;
            InstantaneousAbsoluteMos = instantaneousAbsoluteMos;
            InstantaneousRelativeMos = instantaneousRelativeMos;
            AudioVideoMos = audioVideoMos;
            InstantaneousAudioVideoMos = instantaneousAudioVideoMos;
            AverageReceivedBandwidth = averageReceivedBandwidth;
            AverageEffectivePacketLossRate = averageEffectivePacketLossRate;
            // The codec is converted by member name: StreamVideoCodec.ToString() gives the name,
            // and Enum.Parse looks it up in VideoCodecType, so both enums must share names. A name
            // missing from VideoCodecType makes Parse throw ArgumentException and the constructor
            // fail. A StreamVideoCodec value with no named member gives a numeric string such as
            // "3", which Parse accepts as (VideoCodecType)3.
            StreamCodec = ( VideoCodecType )Enum.Parse( typeof( VideoCodecType ), streamCodec.ToString() );
        }

        /// <summary>
        /// Like every property here, it is read publicly and assigned only by the constructor.
        /// </summary>
        public double AbsoluteMos
        {
            get
            {
                return absoluteMos;
            }
            private set
            {
                absoluteMos = value;
            }
        }

        public double RelativeMos
        {
            get
            {
                return relativeMos;
            }
            private set
            {
                relativeMos = value;
            }
        }

        public double InstantaneousAbsoluteMos
        {
            get
            {
                return instantaneousAbsoluteMos;
            }
            private set
            {
                instantaneousAbsoluteMos = value;
            }
        }

        public double InstantaneousRelativeMos
        {
            get
            {
                return instantaneousRelativeMos;
            }
            private set
            {
                instantaneousRelativeMos = value;
            }
        }

        public double InstantaneousAudioVideoMos
        {
            get
            {
                return instantaneousAudioVideoMos;
            }
            private set
            {
                instantaneousAudioVideoMos = value;
            }
        }

        public double AudioVideoMos
        {
            get
            {
                return audioVideoMos;
            }
            private set
            {
                audioVideoMos = value;
            }
        }

        /// <summary>
        /// Codec already translated into VideoCodecType by the constructor.
        /// </summary>
        public VideoCodecType StreamCodec
        {
            get
            {
                return videoCodec;
            }
            private set
            {
                videoCodec = value;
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
