using System;
using System.IO;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // Files that read their strings through a reader of hidden strings (np30a, NSStringUtil): the hidden text is
    // handed on as it stands.
    public class HiddenStringPartsTests
    {
        [Fact]
        public void RendalorMessagesAreRegisteredUnderTheirHiddenNames()
        {
            string name = MessageIdentity.RendalorEquipmentIdQuery.Name();

            Assert.NotEqual(string.Empty, name);
            Assert.Equal(MessageIdentity.RendalorEquipmentIdQuery, name.ToMessageIdentity());
        }

        [Fact]
        public void StreamingMediaCentricFrameIsReadBackFromWhatItWritesAndEarlierVersionsAreRefused()
        {
            var written = new StreamingMediaCentricFrame(ProducerIdentity.None, 3.5, 3.25, 3.0, 2.75, AudioCodecType.Amr,
                VideoCodecType.H263, new Rate(1000, Unit.BytesPerSecond), new Rate(2000, Unit.BytesPerSecond), 0.5, 0.25,
                4.5, new Bandwidth(3000, Unit.BytesPerSecond), new Bandwidth(4000, Unit.BytesPerSecond),
                1, 2, 3, 4, 5, 6, 3.1, 3.2, 3.3, 3.4, 12, 25.0, 7, 480, 640);
            var output = new MemoryStream();
            written.WriteFrameData(output);
            Assert.Equal(output.Length, written.Size);

            StreamingMediaCentricFrame read = Parse(output.ToArray());

            Assert.Equal(AudioCodecType.Amr, read.AudioCodecType);
            Assert.Equal(VideoCodecType.H263, read.VideoCodecType);
            Assert.Equal(2000, read.VideoBitRate.ToDouble(Unit.BytesPerSecond));
            Assert.Equal(4000, read.AverageVideoReceivedBandwidth.ToDouble(Unit.BytesPerSecond));
            Assert.Equal(3.4, read.InstantaneousAudioVideoMos);
            Assert.Equal(480, read.FrameHeight);
            Assert.Equal(640, read.FrameWidth);

            // Version 0.9: the session byte the data frame reads, then the media values the frame no longer knows.
            var old = new MemoryStream();
            var writer = new BinaryWriter(old);
            ObjectFrameSerializationHelper.Serialize(writer, new Version(0, 9));
            writer.Write((byte)0);
            writer.Write(new byte[200]);
            writer.Flush();
            Assert.Throws<ArgumentOutOfRangeException>(() => Parse(old.ToArray()));
        }

        private static StreamingMediaCentricFrame Parse(byte[] bytes)
        {
            var frame = Frame.CreateFromBytes(ProducerIdentity.None, MessageIdentity.None, 0, new UtcTime(), FrameType.ObjectFrame, bytes);
            return ObjectFrame.CreateFrame<StreamingMediaCentricFrame>((ObjectFrame)frame);
        }
    }
}
