using System;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentifiedAs = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
using TextOf = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace Program.Tests
{
    // A small decoder declared the way the tree's decoders are (043 Pesq, 014 Default, 205 text): a root message hung
    // under DecodedMessage, children chosen by the first byte of the frame, a text class per message identity, and a
    // service provider module that registers both decoders by name.
    [ParentMessage(0, typeof(DecodedMessage))]
    public abstract class DecoderTestRootMessage : DecodedMessage
    {
        protected DecoderTestRootMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            var df = (DataFrame)frame;
            cursor = new Cursor<byte>(df.Length, false);
            int type = DataBitConverter.ToByteBigEndian(df.Data, cursor);
            return InternalIdentifyMessage(manager, frame, cursor, typeof(DecoderTestRootMessage), context, type);
        }
    }

    [IdentifiedAs(MessageIdentity.PerformanceCounterMessage)]
    [ParentMessage(1, typeof(DecoderTestRootMessage))]
    public class DecoderTestCounterMessage : DecoderTestRootMessage
    {
        protected DecoderTestCounterMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        public ushort Count { get; private set; }

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, frame, typeof(DecoderTestCounterMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new DecoderTestCounterMessage(identity, frame);
        }

        protected override void DecodeMessage()
        {
            var df = (DataFrame)Frame;
            var cursor = new Cursor<byte>(df.Length, false) { BitPosition = 8 };
            Count = DataBitConverter.ToUInt16BigEndian(df.Data, cursor);
            IsDecoded = true;
        }
    }

    public class DecoderTestIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        protected override Type RootType => typeof(DecoderTestRootMessage);

        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.PerformanceCounter);
        }
    }

    [TextOf(MessageIdentity.PerformanceCounterMessage)]
    public static class DecoderTestCounterText
    {
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var counter = message as DecoderTestCounterMessage;
            if (counter == null || !counter.TryDecodeMessage())
            {
                return false;
            }

            formatData.AddField("Count", counter.Count);
            return true;
        }
    }

    public class DecoderTestTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        protected override Type StartType => typeof(DecoderTestCounterText);

        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.PerformanceCounter);
        }
    }

    // Internal, so that the DomainResolver of DomainTests, which loads every public module beside the application, passes it by.
    internal class DecoderTestModule : ServiceProviderModule
    {
        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, DecoderTestIdentificationDecoder>("Test");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, DecoderTestTextDecoder>("Test");
        }

        protected override void OnRegisterEquipment(IUnityContainer container) { }
        protected override void OnRegisterDataReduction(IUnityContainer container) { }
        protected override void OnRegisterTransformation(IUnityContainer container) { }
        protected override void OnRegisterRefinement(IUnityContainer container) { }
    }

    public class DecoderFrameworkTests
    {
        static IUnityContainer Container()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new DecoderTestModule().InitModule(container);
            return container;
        }

        // As the program's readers do: the identifiers for the frame's producer are asked in turn.
        static Message Identify(IUnityContainer container, params byte[] bytes)
        {
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PerformanceCounter, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.PerformanceCounter)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(message => message != null);
        }

        [Fact]
        public void RegisteredDecoderIdentifiesDecodesAndFormatsAMessageFromItsBytes()
        {
            IUnityContainer container = Container();

            var message = Assert.IsType<DecoderTestCounterMessage>(Identify(container, 0x01, 0x01, 0x2C));

            Assert.Equal(MessageIdentity.PerformanceCounterMessage, message.Identity);
            Assert.True(message.TryDecodeMessage());
            Assert.Equal(300, message.Count);
            Assert.Contains("300", container.Resolve<IMessageFormatter<string>>().FormatMessage(message));
        }

        [Fact]
        public void FramesTheDecoderCannotIdentifyBecomeUnknownMessages()
        {
            IUnityContainer container = Container();

            Assert.IsType<UnknownMessage>(Identify(container, 0x07, 0x00, 0x01)); // no message has type 7
            Assert.IsType<UnknownMessage>(Identify(container));                   // too short to read a type
        }

        [Fact]
        public void AMessageCutShortFailsToDecodeWithAnError()
        {
            var message = (DecoderTestCounterMessage)Identify(Container(), 0x01, 0x01);

            Assert.False(message.TryDecodeMessage());
            Assert.Equal(MessageState.DecodingFailed, message.MessageState);
            Assert.Single(message.Context.Errors);
        }
    }
}
