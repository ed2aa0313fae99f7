using System;
using System.Data;
using System.IO;
using System.Text;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.Data.Properties;

namespace NORRIRA.Equipment.Frames.Data
{
   /// <summary>
   /// Provides an object representation of a raw Mobile Video frame.
   /// </summary>
   [global::System.Serializable]
   public sealed partial class StreamingMediaCentricFrame : DataObjectFrame
   {
      /// <summary>
      /// The number of bytes that constitute a single audio Quality of Experience value for a 
      /// StreamingMediaCentric measurement when serialized.
      /// </summary>
      private const int AudioMosSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute a single absolute video Quality of Experience value for a 
      /// StreamingMediaCentric measurement when serialized.
      /// </summary>
      private const int AbsoluteVideoMosSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute a single relative video Quality of Experience value for a 
      /// StreamingMediaCentric measurement when serialized.
      /// </summary>
      private const int RelativeVideoMosSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute a single audio-video Quality of Experience value for a 
      /// StreamingMediaCentric measurement when serialized.
      /// </summary>
      private const int AudioVideoMosSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the audio codec type of a StreamingMediaCentric measurement 
      /// when serialized.
      /// </summary>
      private const int AudioCodecTypeSize = sizeof(Int32);

      /// <summary>
      /// The number of bytes that constitute the video codec type of a StreamingMediaCentric measurement 
      /// when serialized.
      /// </summary>
      private const int VideoCodecTypeSize = sizeof(Int32);

      /// <summary>
      /// The number of bytes that constitute the audio bit rate of a StreamingMediaCentric measurement 
      /// when serialized.
      /// </summary>
      private const int AudioBitRateSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the video bit rate of a StreamingMediaCentric measurement 
      /// when serialized.
      /// </summary>
      private const int VideoBitRateSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the average effective audio loss of a StreamingMediaCentric 
      /// measurement when serialized.
      /// </summary>
      private const int AvgAudioEffectivePacketLossRateSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the average effective video loss of a StreamingMediaCentric 
      /// measurement when serialized.
      /// </summary>
      private const int AvgVideoEffectivePacketLossRateSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the vstq of a StreamingMediaCentric measurement when
      /// serialized.
      /// </summary>
      private const int VstqSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the average audio received bandwidth of a 
      /// StreamingMediaCentric measurement when serialized.
      /// </summary>
      private const int AverageAudioReceivedBandwidthSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the average video received bandwidth of a 
      /// StreamingMediaCentric measurement when serialized.
      /// </summary>
      private const int AverageVideoReceivedBandwidthSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the audio packet discarded rate of a StreamingMediaCentric 
      /// measurement when serialized.
      /// </summary>
      private const int AudioPacketDiscardedRateSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the audio packet corrected rate of a StreamingMediaCentric 
      /// measurement when serialized.
      /// </summary>
      private const int AudioPacketCorrectedRateSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the audio packet out of sequence rate of a 
      /// StreamingMediaCentric measurement when serialized.
      /// </summary>
      private const int AudioPacketOutOfSequenceRateSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the video packet discarded rate of a StreamingMediaCentric 
      /// measurement when serialized.
      /// </summary>
      private const int VideoPacketDiscardedRateSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the video packet corrected rate of a StreamingMediaCentric 
      /// measurement when serialized.
      /// </summary>
      private const int VideoPacketCorrectedRateSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the video packet out of sequence rate of a 
      /// StreamingMediaCentric measurement when serialized.
      /// </summary>
      private const int VideoPacketOutOfSequenceRateSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the instantaneous audio MOS of a StreamingMediaCentric 
      /// measurement when serialized.
      /// </summary>
      private const int InstantaneousAudioMosSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the instantaneous absolute video MOS of a 
      /// StreamingMediaCentric measurement when serialized.
      /// </summary>
      private const int InstantaneousAbsoluteVideoMosSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the instantaneous relative video MOS of a 
      /// StreamingMediaCentric measurement when serialized.
      /// </summary>
      private const int InstantaneousRelativeVideoMosSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the instantaneous audio video MOS of a StreamingMediaCentric 
      /// measurement when serialized.
      /// </summary>
      private const int InstantaneousAudioVideoMosSize = sizeof(double);
        
      /// <summary>
      /// The number of bytes that constitute the Gop length of a StreamingMediaCentric measurement when
      /// serialized.
      /// </summary>
      private const int GopLengthSize = sizeof(Int32);
        
      /// <summary>
      /// The number of bytes that constitute the frame rate of a StreamingMediaCentric measurement 
      /// when serialized.
      /// </summary>
      private const int FramRateSize = sizeof(double);

      /// <summary>
      /// The number of bytes that constitute the bit rate change of a StreamingMediaCentric 
      /// measurement when serialized.
      /// </summary>
      private const int BitRateChangeSize = sizeof(Int32);

      /// <summary>
      /// The number of bytes that constitute the frame height of a StreamingMediaCentric 
      /// measurement when serialized.
      /// </summary>
      private const int FrameHeightSize = sizeof(Int32);

      /// <summary>
      /// The number of bytes that constitute the frame width of a StreamingMediaCentric 
      /// measurement when serialized.
      /// </summary>
      private const int FrameWidthSize = sizeof(Int32);

      /// <summary>
      /// The value of the audio Quality of Experience for this measurement.
      /// </summary>
      private double audioMos;

      /// <summary>
      /// The value of the absolute video Quality of Experience for this measurement.
      /// </summary>
      private double absoluteVideoMos;

      /// <summary>
      /// The value of the relative video Quality of Experience for this measurement.
      /// </summary>
      private double relativeVideoMos;

      /// <summary>
      /// The value of the audio-video Quality of Experience for this measurement.
      /// </summary>
      private double audioVideoMos;

      /// <summary>
      /// The value of the earlier dropped audio CODEC type.
      /// </summary>
      private AudioCodecType audioCodecType;

      /// <summary>
      /// The value of the earlier dropped video CODEC type.
      /// </summary>
      private VideoCodecType videoCodecType;

      /// <summary>
      /// The average audio application throughput rate.
      /// </summary>
      private Rate audioBitRate;

      /// <summary>
      /// The average video application throughput rate.
      /// </summary>
      private Rate videoBitRate;

      /// <summary>
      /// The averages audio effective packet loss rate.
      /// </summary>
      private double averageAudioLossRate;

      /// <summary>
      /// The averages video effective packet loss rate.
      /// </summary>
      private double averageVideoLossRate;

      /// <summary>
      /// Represents the VSTQ component.
      /// </summary>
      private double vstq;

      /// <summary>
      /// Average receiving Bandwidth in this period for audio RTP streaming
      /// </summary>
      private Bandwidth averageAudioReceivedBandwidth;

      /// <summary>
      /// Average receiving Bandwidth for video RTP streaming
      /// </summary>
      private Bandwidth averageVideoReceivedBandwidth;

      /// <summary>
      /// The audio packet discarded rate.
      /// </summary>
      private double audioPacketDiscardedRate;

      /// <summary>
      /// The audio packet corrected rate.
      /// </summary>
      private double audioPacketCorrectedRate;

      /// <summary>
      /// The audio packet out of sequence rate.
      /// </summary>
      private double audioPacketOutOfSequenceRate;

      /// <summary>
      /// The video packet discarded rate.
      /// </summary>
      private double videoPacketDiscardedRate;

      /// <summary>
      /// The video packet corrected rate.
      /// </summary>
      private double videoPacketCorrectedRate;

      /// <summary>
      /// The video packet out of sequence rate.
      /// </summary>
      private double videoPacketOutOfSequenceRate;

      /// <summary>
      /// The instantaneous audio mos uality.
      /// </summary>
      private double instantaneousAudioMos;

      /// <summary>
      /// The instantaneous absolute video mos uality.
      /// </summary>
      private double instantaneousAbsoluteVideoMos;

      /// <summary>
      /// The instantaneous relative video mos uality.
      /// </summary>
      private double instantaneousRelativeVideoMos;

      /// <summary>
      /// The instantaneous audio video mos uality.
      /// </summary>
      private double instantaneousAudioVideoMos;

      /// <summary>
      /// The Gop length
      /// </summary>
      private Int32 gopLength;

      /// <summary>
      /// The real-time frame rate
      /// </summary>
      private double frameRate;

      /// <summary>
      /// The number of bit rate change
      /// </summary>
       private Int32 bitRateChange;

       /// <summary>
       /// The frame height
       /// </summary>
       private Int32 frameHeight;

       /// <summary>
       /// The frame width
       /// </summary>
       private Int32 frameWidth;

      /// <summary>
      /// Initializes a new instance of the StreamingMediaCentricFrame class.
      /// </summary>
      /// <param name="audioMos">The value of the audio Quality of Experience of this 
      /// StreamingMediaCentric measurement.</param>
      /// <param name="absoluteVideoMos">The value of the absolute video Quality of Experience of this 
      /// StreamingMediaCentric measurement.</param>
      /// <param name="relativeVideoMos">The value of the relative video Quality of Experience of this 
      /// StreamingMediaCentric measurement.</param>
      /// <param name="audioVideoMos">The value of the audio-video Quality of Experience of this 
      /// StreamingMediaCentric measurement.</param>
      /// <param name="audioCodecType">The value of the earlier dropped audio CODEC type.</param>
      /// <param name="videoCodecType">The value of the earlier dropped video CODEC type.</param>
      /// <param name="audioBitRate">The average audio application throughput rate.</param>
      /// <param name="videoBitRate">The average video application throughput rate.</param>
      /// <param name="averageAudioEffectivePacketLossRate">The averages audio effective packet loss rate.</param>
      /// <param name="averageVideoEffectivePacketLossRate">The averages video effective packet loss rate.</param>
      /// <param name="vstq">Represents the VSTQ component.</param>
      /// <param name="averageAudioReceivedBandwidth">Average receiving Bandwidth in this period of 
      /// time for audio RTP streaming</param>
      /// <param name="averageVideoReceivedBandwidth">Average receiving Bandwidth for video RTP 
      /// streaming</param>
      /// <param name="audioPacketDiscardedRate">The audio packet discarded rate.</param>
      /// <param name="audioPacketCorrectedRate">The audio packet corrected rate.</param>
      /// <param name="audioPacketOutOfSequenceRate">The audio packet out of sequence rate.</param>
      /// <param name="videoPacketDiscardedRate">The video packet discarded rate.</param>
      /// <param name="videoPacketCorrectedRate">The video packet corrected rate.</param>
      /// <param name="videoPacketOutOfSequenceRate">The video packet out of sequence rate.</param>
      /// <param name="instantaneousAudioMos">The instantaneous audio mos uality.</param>
      /// <param name="instantaneousAbsoluteVideoMos">The instantaneous absolute video mos uality.</param>
      /// <param name="instantaneousRelativeVideoMos">The instantaneous relative video mos uality.</param>
      /// <param name="instantaneousAudioVideoMos">The instantaneous audio video mos uality.</param>
      /// <param name="gopLength">The Gop length.</param>
      /// <param name="frameRate">The real-time frame rate</param>
      /// <param name="bitRateChange">The number of bit rate change</param>
      /// <param name="frameHeight">The frame height</param>
      /// <param name="frameWidth">The frame width</param>
      public StreamingMediaCentricFrame(
         double audioMos,
         double absoluteVideoMos,
         double relativeVideoMos, 
         double audioVideoMos, 
         AudioCodecType audioCodecType,
         VideoCodecType videoCodecType,
         Rate audioBitRate,
         Rate videoBitRate,
         double averageAudioEffectivePacketLossRate,
         double averageVideoEffectivePacketLossRate,
         double vstq,
         Bandwidth averageAudioReceivedBandwidth,
         Bandwidth averageVideoReceivedBandwidth,
         double audioPacketDiscardedRate,
         double audioPacketCorrectedRate,
         double audioPacketOutOfSequenceRate,
         double videoPacketDiscardedRate,
         double videoPacketCorrectedRate,
         double videoPacketOutOfSequenceRate,
         double instantaneousAudioMos,
         double instantaneousAbsoluteVideoMos,
         double instantaneousRelativeVideoMos,
         double instantaneousAudioVideoMos,
         Int32 gopLength,
         double frameRate,
         Int32 bitRateChange,
         Int32 frameHeight,
         Int32 frameWidth)
         : this(
            ProducerIdentity.Undefined,
            audioMos,
            absoluteVideoMos,
            relativeVideoMos, 
            audioVideoMos, 
            audioCodecType,
            videoCodecType,
            audioBitRate,
            videoBitRate,
            averageAudioEffectivePacketLossRate,
            averageVideoEffectivePacketLossRate,
            vstq,
            averageAudioReceivedBandwidth,
            averageVideoReceivedBandwidth,
            audioPacketDiscardedRate,
            audioPacketCorrectedRate,
            audioPacketOutOfSequenceRate,
            videoPacketDiscardedRate,
            videoPacketCorrectedRate,
            videoPacketOutOfSequenceRate,
            instantaneousAudioMos,
            instantaneousAbsoluteVideoMos,
            instantaneousRelativeVideoMos,
            instantaneousAudioVideoMos,
            gopLength,
            frameRate,
            bitRateChange,
            frameHeight,
            frameWidth)
      {

      }

      /// <summary>
      /// Initializes a new instance of the StreamingMediaCentricFrame class, to be read from its serialized form.
      /// </summary>
      public StreamingMediaCentricFrame()
         : base(ProducerIdentity.None, MessageIdentity.StreamingMediaCentric)
      {
      }

      /// <summary>
      /// Initializes a new instance of the StreamingMediaCentricFrame class for the specified producer.
      /// </summary>
      public StreamingMediaCentricFrame(
         ProducerIdentity producerIdentity,
         double audioMos,
         double absoluteVideoMos,
         double relativeVideoMos,
         double audioVideoMos,
         AudioCodecType audioCodecType,
         VideoCodecType videoCodecType,
         Rate audioBitRate,
         Rate videoBitRate,
         double averageAudioEffectivePacketLossRate,
         double averageVideoEffectivePacketLossRate,
         double vstq,
         Bandwidth averageAudioReceivedBandwidth,
         Bandwidth averageVideoReceivedBandwidth,
         double audioPacketDiscardedRate,
         double audioPacketCorrectedRate,
         double audioPacketOutOfSequenceRate,
         double videoPacketDiscardedRate,
         double videoPacketCorrectedRate,
         double videoPacketOutOfSequenceRate,
         double instantaneousAudioMos,
         double instantaneousAbsoluteVideoMos,
         double instantaneousRelativeVideoMos,
         double instantaneousAudioVideoMos,
         Int32 gopLength,
         double frameRate,
         Int32 bitRateChange,
         Int32 frameHeight,
         Int32 frameWidth)
         : base(producerIdentity, MessageIdentity.StreamingMediaCentric)
      {
         AudioMos = audioMos;
         AbsoluteVideoMos = absoluteVideoMos;
         RelativeVideoMos = relativeVideoMos;
         AudioVideoMos = audioVideoMos;
         AudioCodecType = audioCodecType;
         VideoCodecType = videoCodecType;
         AudioBitRate = audioBitRate;
         VideoBitRate = videoBitRate;
         AverageAudioEffectivePacketLossRate = averageAudioEffectivePacketLossRate;
         AverageVideoEffectivePacketLossRate = averageVideoEffectivePacketLossRate;
         Vstq = vstq;
         AverageAudioReceivedBandwidth = averageAudioReceivedBandwidth;
         AverageVideoReceivedBandwidth = averageVideoReceivedBandwidth;
         AudioPacketDiscardedRate = audioPacketDiscardedRate;
         AudioPacketCorrectedRate = audioPacketCorrectedRate;
         AudioPacketOutOfSequenceRate = audioPacketOutOfSequenceRate;
         VideoPacketDiscardedRate = videoPacketDiscardedRate;
         VideoPacketCorrectedRate = videoPacketCorrectedRate;
         VideoPacketOutOfSequenceRate = videoPacketOutOfSequenceRate;
         InstantaneousAudioMos = instantaneousAudioMos;
         InstantaneousAbsoluteVideoMos = instantaneousAbsoluteVideoMos;
         InstantaneousRelativeVideoMos = instantaneousRelativeVideoMos;
         InstantaneousAudioVideoMos = instantaneousAudioVideoMos;
         GopLength = gopLength;
         FrameRate = frameRate;
         BitRateChange = bitRateChange;
         FrameHeight = frameHeight;
         FrameWidth = frameWidth;
      }

      /// <summary>
      /// Gets the value of the audio Quality of Experience of this 
      /// StreamingMediaCentric measurement.
      /// </summary>
      public double AudioMos
      {
         get 
         {
            return audioMos;
         }
         internal set
         {
            audioMos = value;
         }
      }

      /// <summary>
      /// Gets the value of the absolute video Quality of Experience of this 
      /// StreamingMediaCentric measurement.
      /// </summary>
      public double AbsoluteVideoMos
      {
         get 
         { 
            return absoluteVideoMos; 
         }
         internal set
         {
            absoluteVideoMos = value;
         }
      }

      /// <summary>
      /// Gets the value of the relative video Quality of Experience of this 
      /// StreamingMediaCentric measurement.
      /// </summary>
      public double RelativeVideoMos
      {
         get 
         { 
            return relativeVideoMos;
         }
         internal set
         {
            relativeVideoMos = value;
         }
      }

      /// <summary>
      /// Gets the value of the audio-video Quality of Experience of this 
      /// StreamingMediaCentric measurement.
      /// </summary>
      public double AudioVideoMos
      {
         get 
         { 
            return audioVideoMos;
         }
         internal set
         {
            audioVideoMos = value;
         }
      }

      /// <summary>
      /// Gets the value of the earlier dropped audio CODEC type.
      /// </summary>
      public AudioCodecType AudioCodecType
      {
         get 
         {
            return audioCodecType;
         }
         internal set
         {
            audioCodecType = value;
         }
      }

      /// <summary>
      /// Gets the value of the earlier dropped video CODEC type.
      /// </summary>
      public VideoCodecType VideoCodecType
      {
         get 
         {
            return videoCodecType; 
         }
         internal set
         {
            videoCodecType = value;
         }
      }

      /// <summary>
      /// Gets the average audio application throughput rate.
      /// </summary>
      public Rate AudioBitRate
      {
         get
         {
            return audioBitRate;
         }
         internal set
         {
            audioBitRate = value;

         }
      }

      /// <summary>
      /// Gets the average video application throughput rate.
      /// </summary>
      public Rate VideoBitRate
      {
         get 
         {
            return videoBitRate;
         }
         internal set
         {
            videoBitRate = value;
         }
      }

      /// <summary>
      /// Gets the averages audio effective packet loss rate.
      /// </summary>
      public double AverageAudioEffectivePacketLossRate
      {
         get 
         {
            return averageAudioLossRate;
         }
         internal set
         {
            averageAudioLossRate = value;

         }
      }

      /// <summary>
      /// Gets the averages video effective packet loss rate.
      /// </summary>
      public double AverageVideoEffectivePacketLossRate
      {
         get 
         {
            return averageVideoLossRate;
         }
         internal set
         {
            averageVideoLossRate = value;
         }
      }

      /// <summary>
      /// Gets the value of VSTQ.
      /// </summary>
      public double Vstq
      {
         get 
         { 
            return vstq; 
         }
         internal set
         {
            vstq = value; 
         }
      }

      /// <summary>
      /// Gets the average receiving Bandwidth in this period of time for audio RTP streaming...
      /// </summary>
      public Bandwidth AverageAudioReceivedBandwidth
      {
         get 
         {
            return averageAudioReceivedBandwidth;
         }
         internal set
         {
            averageAudioReceivedBandwidth = value;
         }
      }

      /// <summary>
      /// Gets the average receiving Bandwidth for video RTP streaming...
      /// </summary>
      public Bandwidth AverageVideoReceivedBandwidth
      {
         get 
         { 
            return averageVideoReceivedBandwidth;
         }
         internal set
         {
            averageVideoReceivedBandwidth = value;
         }
      }

      /// <summary>
      /// Gets the audio packet discarded rate.
      /// </summary>
      public double AudioPacketDiscardedRate
      {
         get 
         {
            return audioPacketDiscardedRate;
         }
         internal set
         {
            audioPacketDiscardedRate = value;

         }
      }

      /// <summary>
      /// Gets the audio packet corrected rate.
      /// </summary>
      public double AudioPacketCorrectedRate
      {
         get 
         {
            return audioPacketCorrectedRate;
         }
         internal set
         {
            audioPacketCorrectedRate = value;
         }
      }

      /// <summary>
      /// Gets the audio packet out of sequence rate.
      /// </summary>
      public double AudioPacketOutOfSequenceRate
      {
         get 
         {
            return audioPacketOutOfSequenceRate;
         }
         internal set
         {
            audioPacketOutOfSequenceRate = value;
         }
      }

      /// <summary>
      /// Gets the video packet discarded rate.
      /// </summary>
      public double VideoPacketDiscardedRate
      {
         get 
         {
            return videoPacketDiscardedRate;

         }
         internal set
         {
            videoPacketDiscardedRate = value;
         }
      }

      /// <summary>
      /// Gets the video packet corrected rate.
      /// </summary>
      public double VideoPacketCorrectedRate
      {
         get 
         {
            return videoPacketCorrectedRate;
         }
         internal set
         {
            videoPacketCorrectedRate = value;
         }
      }

      /// <summary>
      /// Gets the video packet out of sequence rate.
      /// </summary>
      public double VideoPacketOutOfSequenceRate
      {
         get 
         {
            return videoPacketOutOfSequenceRate;
         }
         internal set
         {
            videoPacketOutOfSequenceRate = value;
         }
      }

      /// <summary>
      /// Gets the instantaneous audio mos uality.
      /// </summary>
      public double InstantaneousAudioMos
      {
         get 
         {
            return instantaneousAudioMos;
         }
         internal set
         {
            instantaneousAudioMos = value;
         }
      }

      /// <summary>
      /// Gets the instantaneous absolute video mos uality.
      /// </summary>
      public double InstantaneousAbsoluteVideoMos
      {
         get 
         {
            return instantaneousAbsoluteVideoMos;
         }
         internal set
         {
            instantaneousAbsoluteVideoMos = value;
         }
      }

      /// <summary>
      /// Gets the instantaneous relative video mos uality.
      /// </summary>
      public double InstantaneousRelativeVideoMos
      {
         get
         {
            return instantaneousRelativeVideoMos;
         }
         internal set
         {
            instantaneousRelativeVideoMos = value;
         }
      }

      ///<summary>
      /// Gets the instantaneous audio video mos uality.
      ///</summary>
      public double InstantaneousAudioVideoMos
      {
         get 
         {
            return instantaneousAudioVideoMos;
         }
         internal set
         {
            instantaneousAudioVideoMos = value;
         }
      }

      /// <summary>
      /// Gets the Gop length
      /// </summary>
      public Int32 GopLength
      {
         get 
         {
            return gopLength;
         }
         internal set
         {
            gopLength = value;
         }
      }

      /// <summary>
      /// Gets the frame rate
      /// </summary>
      public double FrameRate
      {
         get
         {
            return frameRate;
         }
         internal set
         {
            frameRate = value;
         }
      }

      /// <summary>
      /// Gets the number of bit rate change
      /// </summary>
      public Int32 BitRateChange
      {
         get 
         {
            return bitRateChange;
         }
         internal set
         {
            bitRateChange = value;
         }
      }

      /// <summary>
      /// Gets the frame height
      /// </summary>
      public Int32 FrameHeight
      {
         get 
         {
            return frameHeight;
         }
         internal set
         {
            frameHeight = value;
         }
      }

      /// <summary>
      /// Gets the frame width
      /// </summary>
      public Int32 FrameWidth
      {
         get 
         {
            return frameWidth;
         }
         internal set
         {
            frameWidth = value;
         }
      }

      /// <summary>
      /// Deserializes the measurement frame previously serialized to the specified stream.
      /// </summary>
      /// <param name="input">Stream containing a serialized measurement</param>
      /// <param name="serializedVersion">The version of the serialized data of the specified 
      /// stream.</param>
      protected override void Deserialize(
         Stream input, 
         Version serializedVersion)
      {
         base.Deserialize(input, serializedVersion);

         BinaryReader binaryReader = new BinaryReader(input);

         if (serializedVersion >= Version1_0 && serializedVersion <= Version1_3)
         {
            AudioMos = binaryReader.ReadDouble();
            AbsoluteVideoMos = binaryReader.ReadDouble();
            RelativeVideoMos = binaryReader.ReadDouble();
            AudioVideoMos = binaryReader.ReadDouble();
            AudioCodecType = (AudioCodecType) binaryReader.ReadUInt32();
         }
         else
         {
            throw new ArgumentOutOfRangeException(NSStringUtil.GetString(szSkFN.sThXp), 
               serializedVersion, Resources.SerializedVersionNotSupported);
         }
         VideoCodecType = (VideoCodecType) binaryReader.ReadUInt32();
         AudioBitRate = new Rate(binaryReader.ReadDouble(), Unit.BytesPerSecond);
         VideoBitRate = new Rate(binaryReader.ReadDouble(), Unit.BytesPerSecond);
         AverageAudioEffectivePacketLossRate = binaryReader.ReadDouble();
         AverageVideoEffectivePacketLossRate = binaryReader.ReadDouble();
         Vstq = binaryReader.ReadDouble();
         AverageAudioReceivedBandwidth = new Bandwidth(binaryReader.ReadDouble(), Unit.BytesPerSecond);
         AverageVideoReceivedBandwidth = new Bandwidth(binaryReader.ReadDouble(), Unit.BytesPerSecond);

         AudioPacketDiscardedRate = binaryReader.ReadDouble();
         AudioPacketCorrectedRate = binaryReader.ReadDouble();
         AudioPacketOutOfSequenceRate = binaryReader.ReadDouble();
         VideoPacketDiscardedRate = binaryReader.ReadDouble();
         VideoPacketCorrectedRate = binaryReader.ReadDouble();
         VideoPacketOutOfSequenceRate = binaryReader.ReadDouble();
         InstantaneousAudioMos = binaryReader.ReadDouble();
         InstantaneousAbsoluteVideoMos = binaryReader.ReadDouble();
         InstantaneousRelativeVideoMos = binaryReader.ReadDouble();
         InstantaneousAudioVideoMos = binaryReader.ReadDouble();
         GopLength = binaryReader.ReadInt32();
         FrameRate = binaryReader.ReadDouble();
         BitRateChange = binaryReader.ReadInt32();
         FrameHeight = binaryReader.ReadInt32();
         FrameWidth = binaryReader.ReadInt32();
      }

      /// <summary>
      /// Serializes the measurement frame to the specified stream.
      /// </summary>
      /// <param name="output">Output stream to contain the serialized measurement</param>
      protected override void Serialize(Stream output)
      {
         base.Serialize(output);

         BinaryWriter binaryWriter = new BinaryWriter(output);

             binaryWriter.Write((double)AudioMos);  
             binaryWriter.Write((double)AbsoluteVideoMos);
             binaryWriter.Write((double)RelativeVideoMos);
             binaryWriter.Write((double)AudioVideoMos);
             binaryWriter.Write((UInt32)AudioCodecType);
             binaryWriter.Write((UInt32)VideoCodecType);
             binaryWriter.Write(AudioBitRate.ToDouble(Unit.BytesPerSecond).GetValueOrDefault());
             binaryWriter.Write(VideoBitRate.ToDouble(Unit.BytesPerSecond).GetValueOrDefault());
             binaryWriter.Write((double)AverageAudioEffectivePacketLossRate);
             binaryWriter.Write((double)AverageVideoEffectivePacketLossRate);
             binaryWriter.Write((double)Vstq);
             binaryWriter.Write(AverageAudioReceivedBandwidth.ToDouble(Unit.BytesPerSecond).GetValueOrDefault());
             binaryWriter.Write(AverageVideoReceivedBandwidth.ToDouble(Unit.BytesPerSecond).GetValueOrDefault());
             binaryWriter.Write((double)AudioPacketDiscardedRate);
             binaryWriter.Write((double)AudioPacketCorrectedRate);
             binaryWriter.Write((double)AudioPacketOutOfSequenceRate);
             binaryWriter.Write((double)VideoPacketDiscardedRate);
             binaryWriter.Write((double)VideoPacketCorrectedRate);
             binaryWriter.Write((double)VideoPacketOutOfSequenceRate);
             binaryWriter.Write((double)InstantaneousAudioMos);
             binaryWriter.Write((double)InstantaneousAbsoluteVideoMos);
             binaryWriter.Write((double)InstantaneousRelativeVideoMos);
             binaryWriter.Write((double)InstantaneousAudioVideoMos);
             binaryWriter.Write((Int32)GopLength);
             binaryWriter.Write((double)FrameRate);
             binaryWriter.Write((Int32)BitRateChange);
             binaryWriter.Write((Int32)FrameHeight);
             binaryWriter.Write((Int32)FrameWidth);
             
      }

      /// <summary>
      /// Gets the number of bytes that will be output from Serialize.
      /// </summary>
      protected override int SerializeSize
      {
         get
         {
            return base.SerializeSize 
               + AudioMosSize
               + AbsoluteVideoMosSize
               + RelativeVideoMosSize
               + AudioVideoMosSize
               + AudioCodecTypeSize
               + AudioBitRateSize
               + VideoBitRateSize
               + VideoCodecTypeSize
               + AvgAudioEffectivePacketLossRateSize
               + AvgVideoEffectivePacketLossRateSize
               + VstqSize
               + AverageAudioReceivedBandwidthSize
               + AverageVideoReceivedBandwidthSize
               + AudioPacketDiscardedRateSize
               + AudioPacketCorrectedRateSize
               + AudioPacketOutOfSequenceRateSize
               + VideoPacketDiscardedRateSize
               + VideoPacketCorrectedRateSize
               + VideoPacketOutOfSequenceRateSize
               + InstantaneousAudioMosSize
               + InstantaneousAbsoluteVideoMosSize
               + InstantaneousRelativeVideoMosSize
               + InstantaneousAudioVideoMosSize
               + GopLengthSize
               + FramRateSize
               + BitRateChangeSize
               + FrameHeightSize
               + FrameWidthSize;
         }
      }
   }
}
