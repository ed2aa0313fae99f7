/*
 * Turns decoded AQM talk, frequent AQM and PESQ AQM reports into generated byte frames, while
 * passing each incoming item on through SendOriginal. PesqMessageGeneratorFilter.OnTransform
 * forwards the item and then picks a handler by the message's producer identity. Each handler
 * decodes the report, builds a frame with the matching GetPesqFrame extension and queues it as
 * generated data under the PESQ message generator identity. The queue is sent and cleared after
 * every decoded message. The three GetPesqFrame methods fill fixed-size frames mostly with
 * constant bytes and place report fields at fixed offsets, multi-byte values low byte first.
 */
#pragma warning disable 1591

namespace NORRIRA.Transformation.Pesq
{
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.DataReduction.Filter;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Pesq;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.IdentityRepository;

    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Class is used as type parameter to TransformationProvider")]
    internal class PesqMessageGeneratorFilter : TransformationMessageFilter
    {
        public PesqMessageGeneratorFilter(IMessageIdentificationManager messageIdentificationManager)
            : base(
                 messageIdentificationManager,
                 ProducerIdentity.PesqMessageGenerator)
        {
        }

        /// <summary>
        /// The original is forwarded first, before any frame derived from it is queued and sent.
        /// </summary>
        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);

            this.SendOriginal(obj);
            // Items that are not DecodedMessage instances are only forwarded; nothing is generated
            // or flushed for them.
            var decodedMessage = obj as DecodedMessage;
            if (decodedMessage != null)
            {
                // Each case casts to the concrete report type, so a message carrying one of these
                // identities must be that type or the cast throws InvalidCastException; any other
                // identity falls through with nothing queued.
                switch (decodedMessage.ProducerIdentity)
                {
                    case ProducerIdentity.AqmTalkReport:
                        this.ProcessAqmTalkReport(decodedMessage);
                        break;
                    case ProducerIdentity.FreqAqmReport:
                        this.ProcessFrequentAqmReport(decodedMessage);
                        break;
                    case ProducerIdentity.PesqAqmReport:
                        this.ProcessPesqAqmReport(decodedMessage);
                        break;
                }

                // Runs for every decoded message, even when no case matched, sending whatever is
                // queued and emptying the queue for the next call.
                this.SendGeneratedMessagesAndClear();
            }
        }

        /// <summary>
        /// Decoding comes before GetPesqFrame because the frame is built from the report's decoded
        /// fields such as EchoDelay, EchoAttenuation, EchoPower and EchoFile.
        /// </summary>
        private void ProcessAqmTalkReport(DecodedMessage decodedMessage)
        {
            var message = (AqmTalkReport)decodedMessage;
            message.TryDecodeMessage();
            this.AddGeneratedData(ProducerIdentity.PesqMessageGenerator, GeneratedMessageType.Unknown, message.GetPesqFrame());
        }

        /// <summary>
        /// Same pattern as the talk report handler, with PesqValue and Reference feeding the frame.
        /// </summary>
        private void ProcessFrequentAqmReport(DecodedMessage decodedMessage)
        {
            var message = (FreqAqmReport)decodedMessage;
            message.TryDecodeMessage();
            this.AddGeneratedData(ProducerIdentity.PesqMessageGenerator, GeneratedMessageType.Unknown, message.GetPesqFrame());
        }

        /// <summary>
        /// Same pattern again, with PesqValue, EchoVolume and Reference feeding the frame.
        /// </summary>
        private void ProcessPesqAqmReport(DecodedMessage decodedMessage)
        {
            var message = (PesqAqmReport)decodedMessage;
            message.TryDecodeMessage();
            this.AddGeneratedData(ProducerIdentity.PesqMessageGenerator, GeneratedMessageType.Unknown, message.GetPesqFrame());
        }
    }

    /// <summary>
    /// Each method returns a read-only wrapper over a freshly built list, so callers cannot change
    /// the frame after it is queued.
    /// </summary>
    public static class PsqmMessageExtensions
    {
        /// <summary>
        /// Builds a 46-byte frame: EchoDelay at offsets 22-23, scaled echo attenuation at 26-29,
        /// EchoPower at 34 and EchoFile at 42-43, multi-byte values low byte first; every other
        /// byte is a constant.
        /// </summary>
        public static ReadOnlyCollection<byte> GetPesqFrame(this AqmTalkReport msg)
        {
            var pesqFrame = new Collection<byte>();
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x2C);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x64);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            // EchoDelay is written as two bytes, low byte first, then two zero bytes pad it to
            // four.
            pesqFrame.Add((byte)(msg.EchoDelay & 0xFF));
            pesqFrame.Add((byte)(msg.EchoDelay >> 8));
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            // The raw 32-bit value is read as an IEEE 754 float, multiplied by 10000 and truncated
            // to uint, keeping four decimal places; for example 3.5 becomes 35000 (0x000088B8),
            // written as B8 88 00 00.
            var scaledEchoAttenuation = (uint)(Ieee754.Convert32BitToFloatingPoint(msg.EchoAttenuation.rawValue) * 10000.0);
            pesqFrame.Add((byte)(scaledEchoAttenuation & 0xFF));
            pesqFrame.Add((byte)((scaledEchoAttenuation >> 8) & 0xFF));
            pesqFrame.Add((byte)((scaledEchoAttenuation >> 16) & 0xFF));
            pesqFrame.Add((byte)((scaledEchoAttenuation >> 24) & 0xFF));
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            // EchoPower is added with no conversion, so it takes exactly one byte at offset 34.
            pesqFrame.Add(msg.EchoPower);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            // EchoFile is written low byte first at offsets 42-43, followed by two zero bytes that
            // close the frame.
            pesqFrame.Add((byte)(msg.EchoFile & 0xFF));
            pesqFrame.Add((byte)(msg.EchoFile >> 8));
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            return new ReadOnlyCollection<byte>(pesqFrame);
        }

        /// <summary>
        /// Builds a 30-byte frame: the scaled PESQ value at offsets 22-25 and Reference at 26-27,
        /// both low byte first, with constant bytes elsewhere.
        /// </summary>
        public static ReadOnlyCollection<byte> GetPesqFrame(this FreqAqmReport msg)
        {
            var pesqFrame = new Collection<byte>();
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x1C);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x60);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            // Same float scaling as the echo attenuation; a raw value that decodes to 4.25 gives
            // 42500, written as 04 A6 00 00.
            var scaledPesqValue = (uint)(Ieee754.Convert32BitToFloatingPoint(msg.PesqValue.rawValue) * 10000.0);
            pesqFrame.Add((byte)(scaledPesqValue & 0xFF));
            pesqFrame.Add((byte)((scaledPesqValue >> 8) & 0xFF));
            pesqFrame.Add((byte)((scaledPesqValue >> 16) & 0xFF));
            pesqFrame.Add((byte)((scaledPesqValue >> 24) & 0xFF));
            pesqFrame.Add((byte)(msg.Reference & 0xFF));
            pesqFrame.Add((byte)(msg.Reference >> 8));
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            return new ReadOnlyCollection<byte>(pesqFrame);
        }

        /// <summary>
        /// Builds a 42-byte frame with 26 leading constant bytes: scaled PESQ value at offsets
        /// 26-29, four zero bytes, scaled echo volume at 34-37 and Reference at 38-39, all low byte
        /// first.
        /// </summary>
        public static ReadOnlyCollection<byte> GetPesqFrame(this PesqAqmReport msg)
        {
            var pesqFrame = new Collection<byte>();
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x28);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x5A);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            var scaledPesqValue = (uint)(Ieee754.Convert32BitToFloatingPoint(msg.PesqValue.rawValue) * 10000.0);
            pesqFrame.Add((byte)(scaledPesqValue & 0xFF));
            pesqFrame.Add((byte)((scaledPesqValue >> 8) & 0xFF));
            pesqFrame.Add((byte)((scaledPesqValue >> 16) & 0xFF));
            pesqFrame.Add((byte)((scaledPesqValue >> 24) & 0xFF));
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            // Scaled by 10000 and truncated like the PESQ value, so a decoded 0.5 yields 5000.
            var scaledEchoVolume = (uint)(Ieee754.Convert32BitToFloatingPoint(msg.EchoVolume.rawValue) * 10000.0);
            pesqFrame.Add((byte)(scaledEchoVolume & 0xFF));
            pesqFrame.Add((byte)((scaledEchoVolume >> 8) & 0xFF));
            pesqFrame.Add((byte)((scaledEchoVolume >> 16) & 0xFF));
            pesqFrame.Add((byte)((scaledEchoVolume >> 24) & 0xFF));
            // Reference is written as two bytes, low byte first, followed by two zero bytes that
            // end the frame.
            pesqFrame.Add((byte)(msg.Reference & 0xFF));
            pesqFrame.Add((byte)(msg.Reference >> 8));
            pesqFrame.Add(0x00);
            pesqFrame.Add(0x00);
            return new ReadOnlyCollection<byte>(pesqFrame);
        }
    }
}
