// Written: the Qualcomm header in front of the RTP packet of the IMS RTP log record (QualcommRtpMessage); it stood
// nowhere, and 082 has no formatter for it. Members are those QualcommRtpMessage reads: the direction of versions up
// to 5 (OptionalVerLEQ5) and above 5 (OptionalVerGT5, 3-bit), and per version the media type and, for versions 5 and 6,
// the audio part (IeQualcommRtpAudioVersion5, which needs the codec type).
// Guess (the record's own layout is lost): it is laid out as its sibling, QualcommImsRtcpPacket: a version byte; the
// direction byte (versions up to 5) or a 3-bit direction and 5-bit RAT type (above 5); then from version 3 the media
// type and codec type bytes and the part's audio or video element of that version (audio: IeQualcommRtpAudioVersion3 in
// versions 3 and 4, IeQualcommRtpAudioVersion5 from 5; video: IeQualcommRtpVideoVersion3 in version 3, from 4 the
// H.264 or H.263 element that the codec type names). The RTP packet follows.
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommRtpMessageHeader
    {
        public byte Version { get; internal set; }

        public TagVerLEQ5 OptionalVerLEQ5 { get; internal set; }

        public TagVerGT5 OptionalVerGT5 { get; internal set; }

        public TagVer3 OptionalVer3 { get; internal set; }

        public TagVer4 OptionalVer4 { get; internal set; }

        public TagVer5 OptionalVer5 { get; internal set; }

        // Version 6 carries what version 5 carries (it differs in the direction field before it).
        public TagVer5 OptionalVer6 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version <= 5)
            {
                TagVerLEQ5 verLeq5 = new TagVerLEQ5();
                verLeq5.Decode(frame, cursor, context);
                OptionalVerLEQ5 = verLeq5;
            }
            else
            {
                TagVerGT5 verGt5 = new TagVerGT5();
                verGt5.Decode(frame, cursor, context);
                OptionalVerGT5 = verGt5;
            }

            switch (Version)
            {
                case 3:
                    TagVer3 ver3 = new TagVer3();
                    ver3.Decode(frame, cursor, context);
                    OptionalVer3 = ver3;
                    break;
                case 4:
                    TagVer4 ver4 = new TagVer4();
                    ver4.Decode(frame, cursor, context);
                    OptionalVer4 = ver4;
                    break;
                case 5:
                    TagVer5 ver5 = new TagVer5();
                    ver5.Decode(frame, cursor, context);
                    OptionalVer5 = ver5;
                    break;
                case 6:
                    TagVer5 ver6 = new TagVer5();
                    ver6.Decode(frame, cursor, context);
                    OptionalVer6 = ver6;
                    break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVerLEQ5
        {
            public RtpMessageDirection RtpMessageDirection { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RtpMessageDirection = (RtpMessageDirection)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVerGT5
        {
            public RtpMessageDirection3Bit RtpMessageDirection3Bit { get; internal set; }

            public RtpRatType RtpRatType { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RtpMessageDirection3Bit = (RtpMessageDirection3Bit)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                RtpRatType = (RtpRatType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVer3
        {
            public MediaType MediaType { get; internal set; }

            public CodecType CodecType { get; internal set; }

            public IeQualcommRtpAudioVersion3 OptionalAudio { get; internal set; }

            public IeQualcommRtpVideoVersion3 OptionalVideo { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MediaType = (MediaType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                CodecType = (CodecType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                if (MediaType == MediaType.Audio)
                {
                    IeQualcommRtpAudioVersion3 audio = new IeQualcommRtpAudioVersion3();
                    audio.Decode(frame, cursor, context);
                    OptionalAudio = audio;
                }
                else if (MediaType == MediaType.Video)
                {
                    IeQualcommRtpVideoVersion3 video = new IeQualcommRtpVideoVersion3();
                    video.Decode(frame, cursor, context);
                    OptionalVideo = video;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVer4
        {
            public MediaType MediaType { get; internal set; }

            public CodecType CodecType { get; internal set; }

            public IeQualcommRtpAudioVersion3 OptionalAudio { get; internal set; }

            public IeQualcommRtpVideoVersion4_H264 OptionalVideoH264 { get; internal set; }

            public IeQualcommRtpVideoVersion4_H263_96 OptionalVideoH263 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MediaType = (MediaType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                CodecType = (CodecType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                if (MediaType == MediaType.Audio)
                {
                    IeQualcommRtpAudioVersion3 audio = new IeQualcommRtpAudioVersion3();
                    audio.Decode(frame, cursor, context);
                    OptionalAudio = audio;
                }
                else if (MediaType == MediaType.Video)
                {
                    DecodeVideo(frame, cursor, context);
                }
            }

            internal void DecodeVideo(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (CodecType == CodecType.H264)
                {
                    IeQualcommRtpVideoVersion4_H264 h264 = new IeQualcommRtpVideoVersion4_H264();
                    h264.Decode(frame, cursor, context);
                    OptionalVideoH264 = h264;
                }
                else
                {
                    IeQualcommRtpVideoVersion4_H263_96 h263 = new IeQualcommRtpVideoVersion4_H263_96();
                    h263.Decode(frame, cursor, context);
                    OptionalVideoH263 = h263;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVer5
        {
            public MediaType MediaType { get; internal set; }

            public CodecType CodecType { get; internal set; }

            public TagAudio OptionalAudio { get; internal set; }

            public TagVer4 OptionalVideo { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MediaType = (MediaType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                CodecType = (CodecType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                if (MediaType == MediaType.Audio)
                {
                    TagAudio audio = new TagAudio();
                    audio.Decode(frame, cursor, context, CodecType);
                    OptionalAudio = audio;
                }
                else if (MediaType == MediaType.Video)
                {
                    // The video elements are those of version 4.
                    TagVer4 video = new TagVer4();
                    video.MediaType = MediaType;
                    video.CodecType = CodecType;
                    video.DecodeVideo(frame, cursor, context);
                    OptionalVideo = video;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagAudio
        {
            public IeQualcommRtpAudioVersion5 RtpAudio { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, CodecType codecType)
            {
                IeQualcommRtpAudioVersion5 rtpAudio = new IeQualcommRtpAudioVersion5();
                rtpAudio.Decode(frame, cursor, context, codecType);
                RtpAudio = rtpAudio;
            }
        }
    }
}
