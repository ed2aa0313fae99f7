using System;
using System.IO;
using System.Runtime.Serialization;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.DataModel: the frames, values and times that decoders, routes and services pass around.
    public class DataModelTests
    {
        [Fact]
        public void BigEndianBitFieldsAreReadInOrderUntilTheDataEnds()
        {
            byte[] data = { 0xA5, 0x3C, 0x0F };
            var cursor = new Cursor<byte>(data.Length);

            Assert.Equal(0xAu, DataBitConverter.ToUInt32BigEndian(data, cursor, 4));
            Assert.Equal(0x53Cu, DataBitConverter.ToUInt32BigEndian(data, cursor, 12));
            Assert.Equal((byte)0x0F, DataBitConverter.ToByteBigEndian(data, cursor));
            var error = Assert.Throws<InvalidOperationException>(() => DataBitConverter.ToUInt32BigEndian(data, cursor, 1));
            Assert.Equal("The string must have at least 4 bytes", error.Message);
        }

        [Fact]
        public void ObjectFrameComesBackFromItsBytesAsTheTypedFrame()
        {
            var time = new UtcTime(new DateTime(2020, 5, 1, 12, 0, 0, DateTimeKind.Utc), TimeZoneInfo.Utc);
            var sent = new SampleFrame { Number = 42, Text = "cell 7" };
            var output = new MemoryStream();
            sent.WriteFrameData(output);
            Assert.Equal(sent.Size, output.Length);

            Frame received = Frame.CreateFromBytes(ProducerIdentity.UnitTest, MessageIdentity.Synchronization, 3, time, FrameType.ObjectFrame, output.ToArray());
            SampleFrame frame = ObjectFrame.CreateFrame<SampleFrame>(received as ObjectFrame);

            Assert.Equal(42, frame.Number);
            Assert.Equal("cell 7", frame.Text);
            Assert.Equal(new Version(1, 0), frame.ReadVersion);
            Assert.Equal(MessageIdentity.Synchronization, frame.Identity);
            Assert.Equal(ProducerIdentity.UnitTest, frame.ProducerIdentity);
            Assert.Equal(3, frame.SessionIdentity);
            Assert.Equal(time, frame.UtcTime);
        }

        [Fact]
        public void RouteMessagesCarryTheirIndexAndCountInTheFrame()
        {
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            var message = new EndOfRouteMessage(provider, UtcTime.Now, 2, 5);

            Assert.Equal(MessageIdentity.EndOfRoute, message.Identity);
            Assert.Equal(2, message.Index);
            Assert.Equal(5, message.Count);
            Assert.Same(provider, message.ProviderInstanceIdentity);
            Assert.Equal(new byte[] { 2, 0, 5, 0 }, ((DataFrame)message.Frame).Data.ToArray());
        }

        [Fact]
        public void UtcTimeOfAnUnknownZoneComesBackWithTheZoneOffset()
        {
            var zone = TimeZoneInfo.CreateCustomTimeZone("Test/Plus0530", TimeSpan.FromMinutes(330), "Test", "Test");
            var time = new UtcTime(new DateTime(2021, 3, 4, 5, 6, 7, DateTimeKind.Utc), zone);

            var serializer = new DataContractSerializer(typeof(UtcTimeSurrogate));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, new UtcTimeSurrogate(time));
            stream.Position = 0;
            var back = (UtcTime)((UtcTimeSurrogate)serializer.ReadObject(stream)).RealObject;

            Assert.Equal(time.Time, back.Time);
            Assert.Equal("Test/Plus0530", back.TimeZoneIdentifier);
            Assert.Equal(new DateTime(2021, 3, 4, 10, 36, 7), back.ConvertedTime);
        }

        [Serializable]
        public class SampleFrame : ObjectFrame
        {
            public int Number;
            public string Text;
            public Version ReadVersion;

            protected override int SerializeSize
            {
                get { return 4 + ObjectFrameSerializationHelper.SerializeSize(Text); }
            }

            protected override void Serialize(Stream output)
            {
                new BinaryWriter(output).Write(Number);
                ObjectFrameSerializationHelper.Serialize(output, Text);
            }

            protected override void Deserialize(Stream input, Version serializedVersion)
            {
                ReadVersion = serializedVersion;
                Number = new BinaryReader(input).ReadInt32();
                Text = ObjectFrameSerializationHelper.DeserializeString(input);
            }
        }
    }
}
